/*
 * Declares FilterSet, an empty serializable class that GetFilterSet returns.
 */
namespace DraroTia.MicroVerseCore
{
   [System.Serializable]
   public class FilterSet
   {
   }
}
