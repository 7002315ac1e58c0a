/*
 * A ScriptableObject that stores a flag set choosing which terrain buffers to capture, and a list
 * pairing TerrainData assets with their captured textures. IsOutputFlagSet tests the stored flags.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DraroTia.MicroVerseCore
{
    public class BufferCaptureTarget : ScriptableObject
    {
        [System.Flags]
        public enum BufferCapture
        {
            None = 0,
            CurvatureMap = 1,
            /// <summary>
            /// Each value is one distinct bit, so flags combine with bitwise OR.
            /// </summary>
            FlowMap = 256,
            TreeStampOcclusionMask = 2,
            TreeStampSDF = 4,
            CombinedOcclusionMask = 8,
            CombinedTreeSDF = 16,
            ObjectStampOcclusionMask = 32,
            ObjectStampSDF = 64,
            CombinedObjectStampSDF = 128
        }

        public BufferCapture buffers = BufferCapture.None;

        [System.Serializable]
        public class TextureList
        {
            public Texture2D curvatureMap;
            public Texture2D flowMap;
            public List<Texture2D> treeStampOcclusion;
            public List<Texture2D> treeStampSDF;
            public Texture2D allTreeSDF;
            public Texture2D occlusionMask;
            public List<Texture2D> objectStampOcclusion;
            public List<Texture2D> objectStampSDF;
            public Texture2D allObjectSDF;
        }

        [System.Serializable]
        public class TextureEntry
        {
            public TerrainData terrainData;
            public TextureList textures;
        }

        public List<TextureEntry> textures;

        public bool IsOutputFlagSet(BufferCapture buffers)
        {
            // True when any, not all, of the given flags is set; stored 257 (CurvatureMap|FlowMap)
            // with argument 260 (FlowMap|TreeStampSDF) gives 256, so true; None gives false.
            return (this.buffers & buffers) != 0;
        }
    }
}
