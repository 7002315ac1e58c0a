/*
 * Checks that IsOutputFlagSet is true when any bit of the given mask is among the selected
 * buffers, and that None gives false. The assembly attribute runs all tests one at a time, since
 * they share static state such as the active terrain, the mask shader and the console writer.
 */
using UnityEngine;
using Xunit;
using static DraroTia.MicroVerseCore.BufferCaptureTarget;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraroTia.MicroVerseCore.Tests
{
   public class BufferCaptureTargetTests
   {
      [Fact]
      public void IsOutputFlagSetTellsWhetherAnyGivenBufferIsSelected()
      {
         BufferCaptureTarget capture = ScriptableObject.CreateInstance<BufferCaptureTarget>();
         capture.buffers = BufferCapture.TreeStampSDF | BufferCapture.FlowMap;

         Assert.True(capture.IsOutputFlagSet(BufferCapture.TreeStampSDF));
         Assert.False(capture.IsOutputFlagSet(BufferCapture.CurvatureMap));
         Assert.True(capture.IsOutputFlagSet(BufferCapture.FlowMap));
         Assert.False(capture.IsOutputFlagSet(BufferCapture.CombinedObjectStampSDF));
         Assert.False(capture.IsOutputFlagSet(BufferCapture.None));
         // CurvatureMap is not selected but TreeStampSDF is, so the query is true because it asks
         // for any bit, not all of them.
         Assert.True(capture.IsOutputFlagSet(BufferCapture.CurvatureMap | BufferCapture.TreeStampSDF));
      }
   }
}
