/*
 * A terrain stamp that carries a mask texture, tint, target channel, blend mode and filter set,
 * plus a material built from the shared static maskShader and a mask target it owns. Initialize
 * builds the material from whatever maskShader holds when it is called. The base ApplyMaskStamp
 * only logs a warning, so subclasses supply the real mask work.
 */
using UnityEngine;

namespace DraroTia.MicroVerseCore
{
   public class MaskStamp : Stamp
   {
      public enum BlendMode
      {
         Default, Add, Subtract, Multiply, Multiply2X
      }
      public enum TargetChannel
      {
         RGBA, RGB, R, G, B, A
      }

      public MaskTarget target;

      public Texture2D texture;
      public Color tint = Color.white;
      public TargetChannel targetChannel;
      public BlendMode blendMode;
      public FilterSet filterSet;

      public static Shader maskShader;

      Material material;

      public override FilterSet GetFilterSet()
      {
         return filterSet;
      }

      public virtual void Initialize()
      {
         material = new Material(maskShader);
      }

      public virtual MaskTarget GetTarget()
      {
         return target;
      }

      public virtual void ApplyMaskStamp(MaskData md)
      {
         Debug.LogWarning("This stamp is not supported on this platform");
      }

      /// <summary>
      /// Nulling both references after release makes a second call, such as OnDestroy after an
      /// explicit Dispose, do nothing.
      /// </summary>
      public virtual void Dispose()
      {
         if(target != null)
            target.Dispose();
         if(material != null)
            MonoBehaviour.DestroyImmediate(material);
         target = null;
         material = null;
      }

      protected override void OnDestroy()
      {
         Dispose();
      }

      public override Bounds GetBounds()
      {
         Bounds b = base.GetBounds();
         Terrain t = Terrain.activeTerrain;
         if (t != null)
         {
            Vector3 ts = t.terrainData.size;
            // Scaled mode covers the whole active terrain, centred at half its size without adding
            // the terrain's own position.
            if (falloffMode == FalloffMode.Scaled)
               b.center = new Vector3(ts.x * 0.5f, b.center.y, ts.z * 0.5f);
            else
            {
               if(texture != null)
                  ts = new Vector3(texture.width * stampResolution * 2, 1, texture.height * stampResolution * 2);

               b.center = new Vector3(worldPosition.x, b.center.y, worldPosition.z);
            }
            b.extents = new Vector3(ts.x, b.extents.y, ts.z) * 0.5f;
         } 
         else
         {
            // Without an active terrain, base extents are kept and only Scaled mode moves the
            // centre to the origin.
            if (falloffMode == FalloffMode.Scaled)
               b.center = Vector3.zero;
         }
         return b;
      }

      void OnDrawGizmosSelected()
      {
         DoDrawGizmo();
      }

      public virtual bool NeedCurvatureMap() { return false; }
      

   }
}
