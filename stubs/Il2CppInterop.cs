// A small working stand-in for Il2CppInterop and the game's IL2CPP runtime, written from the calls
// of src/MaskTarget.cs: a native object is a zeroed block of unmanaged memory, each field of a class
// takes its own 16-byte slot after a 16-byte header, and methods bound by token run the game
// stand-in in GameAssembly.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
   [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
   public class CallerCountAttribute : Attribute
   {
      public CallerCountAttribute(int count) { }
   }

   [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
   public class CachedScanResultsAttribute : Attribute
   {
      public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
      public long MetadataInitTokenRva, MetadataInitFlagRva;
   }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
   public class Il2CppObjectBase
   {
      public Il2CppObjectBase(IntPtr pointer)
      {
         Pointer = pointer;
         Il2CppObjectPool.Register(this);
      }

      public IntPtr Pointer { get; }
   }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
   public class Il2CppReferenceArray<T> : Il2CppSystem.Object where T : Il2CppObjectBase
   {
      readonly T[] items;

      public Il2CppReferenceArray(T[] items)
      {
         this.items = items;
      }

      public int Length => items.Length;
      public T this[int index] => items[index];
   }
}

namespace Il2CppInterop.Runtime.Runtime
{
   public static class Il2CppObjectPool
   {
      static readonly Dictionary<IntPtr, Il2CppObjectBase> objects = new Dictionary<IntPtr, Il2CppObjectBase>();

      internal static void Register(Il2CppObjectBase obj) => objects[obj.Pointer] = obj;
      public static T Get<T>(IntPtr pointer) where T : Il2CppObjectBase => (T)objects[pointer];
   }
}

namespace Il2CppInterop.Runtime
{
   public static class Il2CppClassPointerStore<T>
   {
      public static IntPtr NativeClassPtr;
   }

   public class Il2CppException : Exception
   {
      public Il2CppException(string message) : base(message) { }

      public static void RaiseExceptionIfNecessary(IntPtr exception)
      {
         if (exception != IntPtr.Zero)
            throw new Il2CppException(IL2CPP.Resolve<Exception>(exception).Message);
      }
   }

   public static unsafe class IL2CPP
   {
      // Classes (their field names), methods and kept exceptions, each found by its handle.
      static readonly List<object> handles = new List<object>();
      static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

      static IntPtr Handle(object value)
      {
         handles.Add(value);
         return handles.Count;
      }

      internal static T Resolve<T>(IntPtr handle) => (T)handles[(int)handle - 1];

      static IntPtr Class(string name)
      {
         if (!classes.TryGetValue(name, out IntPtr cls))
            classes[name] = cls = Handle(new List<string>());
         return cls;
      }

      public static IntPtr GetIl2CppClass(string assembly, string ns, string name) => Class(assembly + ":" + ns + "." + name);
      public static IntPtr GetIl2CppNestedType(IntPtr enclosing, string name) => Class(enclosing + "/" + name);

      /// <summary>
      /// The field handle is its byte offset; a name not yet known takes the class's next slot.
      /// </summary>
      public static IntPtr GetIl2CppField(IntPtr cls, string name)
      {
         List<string> fields = Resolve<List<string>>(cls);
         if (!fields.Contains(name))
            fields.Add(name);
         return 16 + 16 * fields.IndexOf(name);
      }

      public static uint il2cpp_field_get_offset(IntPtr field) => (uint)field;

      /// <summary>
      /// Class 0 is an object made in managed code, with no native fields.
      /// </summary>
      public static IntPtr il2cpp_object_new(IntPtr cls)
      {
         int fields = cls == IntPtr.Zero ? 0 : Resolve<List<string>>(cls).Count;
         return (IntPtr)NativeMemory.AllocZeroed((nuint)(16 + 16 * fields));
      }

      public static void il2cpp_runtime_class_init(IntPtr cls) { }

      public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr address, IntPtr value) => *(IntPtr*)address = value;

      public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj == null ? IntPtr.Zero : obj.Pointer;

      public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj == null ? throw new NullReferenceException() : obj.Pointer;

      public static IntPtr GetIl2CppMethodByToken(IntPtr cls, int token) => Handle(GameAssembly.Methods[token]);

      /// <summary>
      /// An exception thrown by the method is kept, its handle written to exception, and 0 returned.
      /// </summary>
      public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exception)
      {
         try
         {
            return Resolve<GameAssembly.Method>(method)(obj, (IntPtr*)args);
         }
         catch (Exception e)
         {
            exception = Handle(e);
            return IntPtr.Zero;
         }
      }
   }
}

namespace Il2CppSystem
{
   public class Object : Il2CppObjectBase
   {
      public Object() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(IntPtr.Zero)) { }
      public Object(IntPtr pointer) : base(pointer) { }
   }
}

namespace Il2CppSystem.Collections.Generic
{
   public class List<T> : Object
   {
      readonly global::System.Collections.Generic.List<T> items = new global::System.Collections.Generic.List<T>();

      public void Add(T item) => items.Add(item);
      public T this[int index] => items[index];
   }

   public class Dictionary<TKey, TValue> : Object
   {
      readonly global::System.Collections.Generic.Dictionary<TKey, TValue> items = new global::System.Collections.Generic.Dictionary<TKey, TValue>();

      public TValue this[TKey key]
      {
         get => items[key];
         set => items[key] = value;
      }

      public IEnumerable<TValue> Values => items.Values;
   }
}
