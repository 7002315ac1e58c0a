/*
 * Exercises MaskStamp in two ways. One test checks how GetBounds picks its box from the falloff
 * mode, the stamp's texture and the active terrain. The other checks how a stamp with a target
 * behaves through ApplyMaskStamp, the gizmo, OnDestroy and Dispose. StampAt builds a stamp at a
 * position in a given mode, and each test sets the static state it needs.
 */
using System;
using System.IO;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Xunit;

namespace DraroTia.MicroVerseCore.Tests
{
   public class MaskStampTests
   {
      static MaskStamp StampAt(Vector3 position, Stamp.FalloffMode mode)
      {
         MaskStamp stamp = new MaskStamp { falloffMode = mode };
         stamp.transform.position = position;
         return stamp;
      }

      [Fact]
      public void GetBoundsFollowsTheFalloffModeAndTheActiveTerrain()
      {
         Vector3 position = new Vector3(10, 3, 20);
         // Scaled mode centres the box on the middle of this terrain in x and z, which is (50,
         // 100), and keeps the stamp's height of 3.
         Terrain.activeTerrain = new Terrain { terrainData = new TerrainData { size = new Vector3(100, 50, 200) } };
         try
         {
            Bounds scaled = StampAt(position, Stamp.FalloffMode.Scaled).GetBounds();
            Assert.Equal(new Vector3(50, 3, 100), scaled.center);
            Assert.Equal(new Vector3(50, 0.25f, 100), scaled.extents);

            MaskStamp textured = StampAt(position, Stamp.FalloffMode.Fixed);
            textured.texture = new Texture2D(64, 32);
            textured.stampResolution = 0.5f;
            Bounds fromTexture = textured.GetBounds();
            Assert.Equal(position, fromTexture.center);
            // Fixed mode with a texture centres on the stamp, and 64 by 32 texels at 0.5 give
            // extents of 32 and 16 in x and z.
            Assert.Equal(new Vector3(32, 0.25f, 16), fromTexture.extents);

            // Fixed mode without a texture falls back to the terrain's extents.
            Assert.Equal(new Vector3(50, 0.25f, 100), StampAt(position, Stamp.FalloffMode.Fixed).GetBounds().extents);
         }
         finally
         {
            // Reset in finally so that the no-terrain checks below, and later tests, see no active
            // terrain.
            Terrain.activeTerrain = null;
         }

         Bounds noTerrain = StampAt(position, Stamp.FalloffMode.Fixed).GetBounds();
         Assert.Equal(position, noTerrain.center);
         // With no terrain, Fixed mode gives the position and the unit lossy scale, as the base
         // Stamp bounds do.
         Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), noTerrain.extents);
         Assert.Equal(Vector3.zero, StampAt(position, Stamp.FalloffMode.Scaled).GetBounds().center);
      }

      [Fact]
      public void OnDestroyReleasesTheTargetOnce()
      {
         Terrain terrain = new Terrain();
         MaskTarget target = new MaskTarget { resolution = MaskTarget.Resolution.k128 };
         target.InitTempData(new Il2CppReferenceArray<Terrain>(new[] { terrain }));
         MaskStamp.maskShader = new Shader();
         MaskStamp stamp = StampAt(new Vector3(1, 2, 3), Stamp.FalloffMode.Fixed);
         stamp.target = target;
         stamp.Initialize();
         StringWriter console = new StringWriter();
         // Output is captured after setup, so the assertion sees only the warning and the gizmo
         // line.
         Console.SetOut(console);

         stamp.ApplyMaskStamp(new MaskData());
         stamp.SendMessage("OnDrawGizmosSelected");
         stamp.SendMessage("OnDestroy");
         stamp.Dispose();

         // The gizmo is the unit box at the stamp's position, because the stamp has no texture and
         // there is no terrain.
         Assert.Equal("This stamp is not supported on this platform\nWire cube at (1, 2, 3), size (1, 1, 1)\n", console.ToString().Replace("\r", ""));
         Assert.Null(stamp.GetTarget());
         Assert.Null(target.tempRenderData);
      }
   }
}
