/*
 * Defines the abstract stamp base: a falloff mode, a texel size, a position read from the
 * transform, and bounds that subclasses may override, which the gizmo draws as a wire cube.
 */
using UnityEngine;

namespace DraroTia.MicroVerseCore
{
   public abstract class Stamp : MonoBehaviour
   {
      public enum FalloffMode
      {
         Fixed, Scaled
      }

      public FalloffMode falloffMode;
      /// <summary>
      /// World units per texel.
      /// </summary>
      public float stampResolution = 1;

      public Vector3 worldPosition
      {
         get { return transform.position; }
      }

      public abstract FilterSet GetFilterSet();

      public virtual Bounds GetBounds()
      {
         // The lossy scale is the full size, so a unit scale gives extents of 0.5.
         return new Bounds(transform.position, transform.lossyScale);
      }

      protected virtual void OnDestroy()
      {
      }

      public void DoDrawGizmo()
      {
         Bounds b = GetBounds();
         Gizmos.DrawWireCube(b.center, b.size);
      }
   }
}
