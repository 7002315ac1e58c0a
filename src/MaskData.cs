/*
 * Declares MaskData, the empty argument that ApplyMaskStamp takes.
 */
namespace DraroTia.MicroVerseCore
{
   public class MaskData
   {
   }
}
