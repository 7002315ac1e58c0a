// Does the engine's part, as Unity would in the game: it sets up the terrain and the assets, makes
// the mask stamp and sends it its messages, on the stand-ins in stubs/.
using System;
using DraroTia.MicroVerseCore;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

Terrain terrain = new Terrain { terrainData = new TerrainData { size = new Vector3(1000, 600, 1000) } };
// The Scaled bounds below are taken from this active terrain.
Terrain.activeTerrain = terrain;

BufferCaptureTarget capture = ScriptableObject.CreateInstance<BufferCaptureTarget>();
// FlowMap is selected, so the first line prints True, and TreeStampSDF is not, so the second
// prints False.
capture.buffers = BufferCaptureTarget.BufferCapture.CurvatureMap | BufferCaptureTarget.BufferCapture.FlowMap;
Console.WriteLine($"FlowMap captured: {capture.IsOutputFlagSet(BufferCaptureTarget.BufferCapture.FlowMap)}");
Console.WriteLine($"TreeStampSDF captured: {capture.IsOutputFlagSet(BufferCaptureTarget.BufferCapture.TreeStampSDF)}");

MaskTarget target = new MaskTarget { resolution = MaskTarget.Resolution.k512, format = MaskTarget.TargetFormat.SDFMask, clearColor = Color.white };
// Makes a buffer for each listed terrain, and the render and SDF calls below look up this
// terrain's buffer, failing for any other.
target.InitTempData(new Il2CppReferenceArray<Terrain>(new[] { terrain }));

// The same static shader later builds the material passed to RenderToBuffer.
MaskStamp.maskShader = new Shader();
// The texture and texel size feed the Fixed-mode bounds.
MaskStamp stamp = new MaskStamp { texture = new Texture2D(256, 128), stampResolution = 2, target = target };
stamp.transform.position = new Vector3(300, 10, 400);
stamp.Initialize();

// Fixed centres on the stamp and sizes from its texture, while Scaled spans the active terrain in
// x and z.
foreach (Stamp.FalloffMode mode in new[] { Stamp.FalloffMode.Fixed, Stamp.FalloffMode.Scaled })
{
   stamp.falloffMode = mode;
   Bounds bounds = stamp.GetBounds();
   Console.WriteLine($"{mode} bounds: center {bounds.center}, extents {bounds.extents}");
}
// The loop leaves the stamp in Scaled mode for this and every later call.
stamp.SendMessage("OnDrawGizmosSelected");

// Prints the not-supported warning that the stamp test also expects.
stamp.ApplyMaskStamp(new MaskData());

stamp.GetTarget().RenderToBuffer(terrain, new Material(MaskStamp.maskShader));
RenderTexture sdf = stamp.GetTarget().ConvertToSDF(terrain);
Console.WriteLine($"SDF: {sdf.width}x{sdf.height}, format {stamp.GetTarget().format}, resolution {stamp.GetTarget().resolution}");

stamp.SendMessage("OnDestroy");
Console.WriteLine($"Target after OnDestroy: {(stamp.GetTarget() == null ? "null" : "kept")}");
Console.WriteLine($"Render data after OnDestroy: {(target.tempRenderData == null ? "gone" : "kept")}");
