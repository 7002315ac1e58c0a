// A plain stand-in for the Unity engine, with only what this project's scripts, the game stand-in,
// the tests and the example call. Its objects are IL2CPP objects, as in the game. There is no scene
// view and nothing native to free: gizmos and warnings are written to the console.
using System;
using System.Reflection;

namespace UnityEngine
{
   public class Object : Il2CppSystem.Object
   {
      public Object() { }
      public Object(IntPtr pointer) : base(pointer) { }

      public static void DestroyImmediate(Object obj) { }
   }

   public class ScriptableObject : Object
   {
      public ScriptableObject() { }
      public ScriptableObject(IntPtr pointer) : base(pointer) { }

      public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
   }

   public class Transform
   {
      public Vector3 position;
      public Vector3 lossyScale = new Vector3(1, 1, 1);
   }

   public class MonoBehaviour : Object
   {
      public Transform transform { get; } = new Transform();

      /// <summary>
      /// Calls the named method of this object, private or protected too, as Unity's messages do.
      /// </summary>
      public void SendMessage(string methodName)
      {
         MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         if (method == null)
            throw new MissingMethodException(GetType().Name, methodName);
         method.Invoke(this, null);
      }
   }

   public struct Vector3
   {
      public float x, y, z;

      public Vector3(float x, float y, float z)
      {
         this.x = x;
         this.y = y;
         this.z = z;
      }

      public static Vector3 zero => new Vector3(0, 0, 0);

      public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);

      public override string ToString() => $"({x}, {y}, {z})";
   }

   public struct Color
   {
      public float r, g, b, a;

      public Color(float r, float g, float b, float a)
      {
         this.r = r;
         this.g = g;
         this.b = b;
         this.a = a;
      }

      public static Color white => new Color(1, 1, 1, 1);
   }

   public struct Bounds
   {
      public Vector3 center, extents;

      public Bounds(Vector3 center, Vector3 size)
      {
         this.center = center;
         extents = size * 0.5f;
      }

      public Vector3 size => extents * 2;
   }

   public class Texture : Object
   {
      public readonly int width, height;

      protected Texture(int width, int height)
      {
         this.width = width;
         this.height = height;
      }
   }

   public class Texture2D : Texture
   {
      public Texture2D(int width, int height) : base(width, height) { }
   }

   public class RenderTexture : Texture
   {
      public RenderTexture(int width, int height) : base(width, height) { }
   }

   public class TerrainData : Object
   {
      public Vector3 size;
   }

   public class Terrain : Object
   {
      public static Terrain activeTerrain;

      public TerrainData terrainData;
   }

   public class Shader : Object
   {
   }

   public class Material : Object
   {
      public Material(Shader shader) { }
   }

   public static class Debug
   {
      public static void LogWarning(object message) => Console.WriteLine(message);
   }

   public static class Gizmos
   {
      public static void DrawWireCube(Vector3 center, Vector3 size) => Console.WriteLine($"Wire cube at {center}, size {size}");
   }
}
