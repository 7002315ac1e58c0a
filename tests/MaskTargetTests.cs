/*
 * Checks that MaskTarget's fields live in each object's own native memory, where a fresh target
 * reads as zero or null. Also checks that the token-bound methods act per terrain, on buffers that
 * InitTempData makes or that SetRenderBuffer replaces.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using Xunit;

namespace DraroTia.MicroVerseCore.Tests
{
   public class MaskTargetTests
   {
      [Fact]
      public void FieldsAreKeptInEachTargetsNativeMemory()
      {
         TerrainData terrainData = new TerrainData();
         MaskTarget target = new MaskTarget();
         MaskTarget other = new MaskTarget();
         target.resolution = MaskTarget.Resolution.k2048;
         target.format = MaskTarget.TargetFormat.SDFMask;
         target.clearColor = new Color(0.1f, 0.2f, 0.3f, 0.4f);
         target.textures = new List<MaskTarget.TextureEntry>();
         target.textures.Add(new MaskTarget.TextureEntry { terrainData = terrainData });

         Assert.Equal(MaskTarget.Resolution.k2048, target.resolution);
         Assert.Equal(MaskTarget.TargetFormat.SDFMask, target.format);
         Assert.Equal(new Color(0.1f, 0.2f, 0.3f, 0.4f), target.clearColor);
         Assert.Same(terrainData, target.textures[0].terrainData);
         Assert.Null(target.textures[0].texture);
         // The second target shares none of this: its memory starts zeroed, so its resolution is 0
         // and its references are null.
         Assert.Equal(0, (int)other.resolution);
         Assert.Equal(new Color(), other.clearColor);
         Assert.Null(other.textures);
         Assert.Null(other.tempRenderData);
      }

      [Fact]
      public void NativeCallsWorkOnEachTerrainsBuffer()
      {
         Terrain first = new Terrain(), second = new Terrain();
         MaskTarget target = new MaskTarget { resolution = MaskTarget.Resolution.k256 };
         target.InitTempData(new Il2CppReferenceArray<Terrain>(new[] { first, second }));
         // Replaces only the second terrain's buffer, so the first keeps the k256 buffer made by
         // InitTempData.
         target.SetRenderBuffer(second, new RenderTexture(64, 32));
         target.RenderToBuffer(first, new Material(new Shader()));

         RenderTexture firstSDF = target.ConvertToSDF(first), secondSDF = target.ConvertToSDF(second);

         // The first SDF is 256 square from the resolution, and the second follows the size of the
         // 64 by 32 buffer.
         Assert.Equal((256, 256), (firstSDF.width, firstSDF.height));
         Assert.Equal((64, 32), (secondSDF.width, secondSDF.height));
         // A terrain never passed to InitTempData has no buffer, and the failed lookup surfaces as
         // an Il2CppException.
         Assert.Throws<Il2CppException>(() => target.ConvertToSDF(new Terrain()));
      }
   }
}
