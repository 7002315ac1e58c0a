// A plain stand-in for the game's compiled MaskTarget, whose methods src/MaskTarget.cs invokes by
// metadata token. It works on the native fields through their offsets, as the wrapper does; no
// renderer draws into the buffers.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using RenderData = Il2CppSystem.Collections.Generic.Dictionary<UnityEngine.Terrain, UnityEngine.RenderTexture>;

static unsafe class GameAssembly
{
   internal delegate IntPtr Method(IntPtr self, IntPtr* args);

   internal static readonly Dictionary<int, Method> Methods = new Dictionary<int, Method>
   {
      [100663316] = RenderToBuffer,
      [100663317] = ConvertToSDF,
      [100663318] = SetRenderBuffer,
      [100663319] = InitTempData,
      [100663320] = Constructor,
      [100663321] = Constructor,
   };

   static IntPtr* Field(IntPtr self, string name)
   {
      IntPtr cls = IL2CPP.GetIl2CppClass("DraroTia.MicroVerseCore.dll", "DraroTia.MicroVerseCore", "MaskTarget");
      return (IntPtr*)((byte*)self + IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(cls, name)));
   }

   static RenderData Data(IntPtr self) => Il2CppObjectPool.Get<RenderData>(*Field(self, "tempRenderData"));

   static Terrain TerrainAt(IntPtr terrain) => Il2CppObjectPool.Get<Terrain>(terrain);

   static IntPtr Constructor(IntPtr self, IntPtr* args) => IntPtr.Zero;

   static IntPtr InitTempData(IntPtr self, IntPtr* args)
   {
      int resolution = *(int*)Field(self, "resolution");
      Il2CppReferenceArray<Terrain> terrains = Il2CppObjectPool.Get<Il2CppReferenceArray<Terrain>>(args[0]);
      RenderData data = new RenderData();
      for (int i = 0; i < terrains.Length; i++)
         data[terrains[i]] = new RenderTexture(resolution, resolution);
      *Field(self, "tempRenderData") = data.Pointer;
      return IntPtr.Zero;
   }

   static IntPtr SetRenderBuffer(IntPtr self, IntPtr* args)
   {
      Data(self)[TerrainAt(args[0])] = Il2CppObjectPool.Get<RenderTexture>(args[1]);
      return IntPtr.Zero;
   }

   static IntPtr RenderToBuffer(IntPtr self, IntPtr* args)
   {
      _ = Data(self)[TerrainAt(args[0])];
      return IntPtr.Zero;
   }

   static IntPtr ConvertToSDF(IntPtr self, IntPtr* args)
   {
      RenderTexture buffer = Data(self)[TerrainAt(args[0])];
      return new RenderTexture(buffer.width, buffer.height).Pointer;
   }
}
