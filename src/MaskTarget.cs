/*
 * Exposes a native MaskTarget object from the IL2CPP runtime to managed code. Each property reads
 * or writes the native field at an offset whose handle the static constructor looks up once. Each
 * method packs its arguments into a pointer array and calls the native method through
 * il2cpp_runtime_invoke, then rethrows any native exception as a managed one. Reference fields
 * come back as pooled wrappers or null, while value fields are copied straight from memory.
 * Dispose is the only method whose logic runs in managed code: it releases the render textures
 * held in tempRenderData.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
namespace DraroTia.MicroVerseCore
{
	public class MaskTarget : global::UnityEngine.ScriptableObject
	{
		/// <summary>
		/// Wraps an already existing native object by its pointer; it neither allocates nor runs
		/// the native constructor.
		/// </summary>
		public MaskTarget(global::System.IntPtr value) : base(value)
		{
		}
		/// <summary>
		/// Pairs a TerrainData with a Texture2D; both accessors use the same offset-and-pointer
		/// scheme as the outer class's reference fields.
		/// </summary>
		[global::System.Serializable]
		public class TextureEntry : global::Il2CppSystem.Object
		{
			public TextureEntry(global::System.IntPtr value) : base(value)
			{
			}
			public unsafe TerrainData terrainData
			{
				get
				{
					// The field's address is the object base plus the field offset, and the slot
					// holds a native object pointer, where 0 stands for null.
					nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.TextureEntry.NativeFieldInfoPtr_terrainData));
					return (*ptr != 0) ? Il2CppObjectPool.Get<TerrainData>(*ptr) : null;
				}
				set
				{
					nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// The store goes through the GC write barrier so the collector sees the new
					// reference; Il2CppObjectBaseToPtr turns a null value into 0, which clears the
					// field.
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.TextureEntry.NativeFieldInfoPtr_terrainData)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
			public unsafe Texture2D texture
			{
				get
				{
					nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.TextureEntry.NativeFieldInfoPtr_texture));
					return (*ptr != 0) ? Il2CppObjectPool.Get<Texture2D>(*ptr) : null;
				}
				set
				{
					nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.TextureEntry.NativeFieldInfoPtr_texture)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
			/// <summary>
			/// Allocates a fresh native TextureEntry, then runs its native parameterless
			/// constructor; any exception it reports is raised here as a managed exception.
			/// </summary>
			[CallerCount(0)]
			public unsafe TextureEntry() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr))
			{
				nint exceptionPtr = default;
				IL2CPP.il2cpp_runtime_invoke(MaskTarget.TextureEntry.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
				Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
			}
			static TextureEntry()
			{
				// The nested type is found by name inside the outer class, so MaskTarget's class
				// pointer must already be set when this runs.
				Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "TextureEntry");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr);
				// Field handles are resolved after the class is initialised, and every property
				// accessor depends on them.
				MaskTarget.TextureEntry.NativeFieldInfoPtr_terrainData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr, "terrainData");
				MaskTarget.TextureEntry.NativeFieldInfoPtr_texture = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr, "texture");
				// The constructor handle is fetched by metadata token rather than by name.
				MaskTarget.TextureEntry.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget.TextureEntry>.NativeClassPtr, 100663321);
			}

			private static readonly IntPtr NativeFieldInfoPtr_terrainData;

			private static readonly IntPtr NativeFieldInfoPtr_texture;

			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
		}
		/// <summary>
		/// Each member's value equals its pixel size, so casting to int gives the size directly;
		/// for example, (int)k1024 is 1024.
		/// </summary>
		public enum Resolution
		{
			k128 = 128,
			k256 = 256,
			k512 = 512,
			k1024 = 1024,
			k2048 = 2048,
			k4096 = 4096
		}
		/// <summary>
		/// The members take 0 to 3 in order, so a zeroed field reads as R8.
		/// </summary>
		public enum TargetFormat
		{
			R8,
			RGBAColor,
			RGBALinear,
			SDFMask
		}
		public unsafe MaskTarget.Resolution resolution
		{
			get
			{
				// Value-type fields are copied directly with no range check, so any integer stored
				// natively comes back even if it matches no named member.
				return *(MaskTarget.Resolution*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_resolution));
			}
			set
			{
				*(MaskTarget.Resolution*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_resolution)) = value;
			}
		}
		public unsafe MaskTarget.TargetFormat format
		{
			get
			{
				return *(MaskTarget.TargetFormat*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_format));
			}
			set
			{
				*(MaskTarget.TargetFormat*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_format)) = value;
			}
		}
		public unsafe Color clearColor
		{
			get
			{
				// Color is read and written as one block of four floats.
				return *(Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_clearColor));
			}
			set
			{
				*(Color*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_clearColor)) = value;
			}
		}
		public unsafe global::Il2CppSystem.Collections.Generic.List<MaskTarget.TextureEntry> textures
		{
			get
			{
				nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_textures));
				// Returns null when the native list pointer is 0; otherwise it returns the pool's
				// wrapper for that pointer.
				return (*ptr != 0) ? Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<MaskTarget.TextureEntry>>(*ptr) : null;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_textures)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		/// <summary>
		/// Holds one RenderTexture per Terrain; Dispose below destroys its values and clears the
		/// field.
		/// </summary>
		public unsafe global::Il2CppSystem.Collections.Generic.Dictionary<Terrain, RenderTexture> tempRenderData
		{
			get
			{
				nint* ptr = (nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_tempRenderData));
				return (*ptr != 0) ? Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.Dictionary<Terrain, RenderTexture>>(*ptr) : null;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(MaskTarget.NativeFieldInfoPtr_tempRenderData)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 611324, XrefRangeEnd = 611339, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void RenderToBuffer(Terrain t, Material mat)
		{
			// The result is discarded; the call makes a wrapper with no native object throw before
			// any arguments are built.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPtr = default;
			// One slot per parameter, in declared order; a null Terrain or Material is passed as a
			// native null pointer.
			nint* args = stackalloc nint[2];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(t);
			args[1] = IL2CPP.Il2CppObjectBaseToPtr(mat);
			IL2CPP.il2cpp_runtime_invoke(MaskTarget.NativeMethodInfoPtr_RenderToBuffer_Public_Void_Terrain_Material_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exceptionPtr);
			// Checked only after the invoke returns, so a native exception surfaces as a managed
			// throw at this point.
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}
		[CallerCount(1), CachedScanResults(RefRangeStart = 611348, RefRangeEnd = 611349, XrefRangeStart = 611339, XrefRangeEnd = 611348, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe RenderTexture ConvertToSDF(Terrain t)
		{
			// As in the other wrappers, this validates the instance before packing the single
			// Terrain argument.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPtr = default;
			nint* args = stackalloc nint[1];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(t);
			nint result = IL2CPP.il2cpp_runtime_invoke(MaskTarget.NativeMethodInfoPtr_ConvertToSDF_Public_RenderTexture_Terrain_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
			// A zero native result maps to null; otherwise the pool supplies the RenderTexture
			// wrapper.
			return (result != 0) ? Il2CppObjectPool.Get<RenderTexture>(result) : null;
		}
		[CallerCount(1), CachedScanResults(RefRangeStart = 611351, RefRangeEnd = 611352, XrefRangeStart = 611349, XrefRangeEnd = 611351, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void SetRenderBuffer(Terrain t, RenderTexture tex)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPtr = default;
			// The Terrain and the RenderTexture go in slots 0 and 1, matching the native parameter
			// order.
			nint* args = stackalloc nint[2];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(t);
			args[1] = IL2CPP.Il2CppObjectBaseToPtr(tex);
			IL2CPP.il2cpp_runtime_invoke(MaskTarget.NativeMethodInfoPtr_SetRenderBuffer_Public_Void_Terrain_RenderTexture_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}
		[CallerCount(1), CachedScanResults(RefRangeStart = 611369, RefRangeEnd = 611370, XrefRangeStart = 611352, XrefRangeEnd = 611369, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void InitTempData(Il2CppReferenceArray<Terrain> terrains)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPtr = default;
			nint* args = stackalloc nint[1];
			// The array is passed as its native pointer, so the native method sees the same
			// elements, not a copy.
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(terrains);
			IL2CPP.il2cpp_runtime_invoke(MaskTarget.NativeMethodInfoPtr_InitTempData_Public_Void_Il2CppReferenceArray_1_Terrain_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}
		/// <summary>
		/// Destroys each render texture of tempRenderData and sets the field to null; does nothing
		/// when it is already null.
		/// </summary>
		public void Dispose()
		{
			// The getter does a pool lookup, so reading it once into a local avoids repeating that
			// lookup and keeps the loop and the null check on the same dictionary.
			global::Il2CppSystem.Collections.Generic.Dictionary<Terrain, RenderTexture> data = tempRenderData;
			if (data == null)
				return;
			foreach (RenderTexture texture in data.Values)
				DestroyImmediate(texture);
			// The field is cleared only after the loop, so the textures are destroyed while the
			// dictionary can still be reached; the setter writes 0 through the write barrier.
			tempRenderData = null;
		}
		[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 611370, XrefRangeEnd = 611379, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe MaskTarget() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr))
		{
			nint exceptionPtr = default;
			// Allocated by the chained call above, the native MaskTarget then has its
			// parameterless constructor run here, with failures rethrown.
			IL2CPP.il2cpp_runtime_invoke(MaskTarget.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exceptionPtr);
			Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		}
		static MaskTarget()
		{
			// The class is located by assembly, namespace and type name; every later lookup in
			// this constructor takes this pointer, so it must come first.
			Il2CppClassPointerStore<MaskTarget>.NativeClassPtr = IL2CPP.GetIl2CppClass("DraroTia.MicroVerseCore.dll", "DraroTia.MicroVerseCore", "MaskTarget");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr);
			MaskTarget.NativeFieldInfoPtr_resolution = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "resolution");
			MaskTarget.NativeFieldInfoPtr_format = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "format");
			MaskTarget.NativeFieldInfoPtr_clearColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "clearColor");
			MaskTarget.NativeFieldInfoPtr_textures = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "textures");
			MaskTarget.NativeFieldInfoPtr_tempRenderData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, "tempRenderData");
			// Each method handle is resolved by metadata token; the wrapper methods above pass
			// these handles to il2cpp_runtime_invoke.
			MaskTarget.NativeMethodInfoPtr_RenderToBuffer_Public_Void_Terrain_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, 100663316);
			MaskTarget.NativeMethodInfoPtr_ConvertToSDF_Public_RenderTexture_Terrain_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, 100663317);
			MaskTarget.NativeMethodInfoPtr_SetRenderBuffer_Public_Void_Terrain_RenderTexture_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, 100663318);
			MaskTarget.NativeMethodInfoPtr_InitTempData_Public_Void_Il2CppReferenceArray_1_Terrain_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, 100663319);
			MaskTarget.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaskTarget>.NativeClassPtr, 100663320);
		}

		/// <summary>
		/// Field handles are set once by the static constructor and read by the accessors, which
		/// turn them into byte offsets on each access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_resolution;

		private static readonly IntPtr NativeFieldInfoPtr_format;

		private static readonly IntPtr NativeFieldInfoPtr_clearColor;

		private static readonly IntPtr NativeFieldInfoPtr_textures;

		private static readonly IntPtr NativeFieldInfoPtr_tempRenderData;

		/// <summary>
		/// Method handles are set once in the static constructor and used by the matching wrapper
		/// methods on every call.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_RenderToBuffer_Public_Void_Terrain_Material_0;

		private static readonly IntPtr NativeMethodInfoPtr_ConvertToSDF_Public_RenderTexture_Terrain_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetRenderBuffer_Public_Void_Terrain_RenderTexture_0;

		private static readonly IntPtr NativeMethodInfoPtr_InitTempData_Public_Void_Il2CppReferenceArray_1_Terrain_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
