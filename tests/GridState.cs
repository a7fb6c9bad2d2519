/*
 * Builds grid-state XML by plain string concatenation, with no escaping, so tests can place it in
 * the session or in a user's saved values. Filter and Dynamic make the fragments that Of wraps in
 * FilterValues and DynamicFilters, and a null list gives an empty element.
 */
using System.Linq;

namespace Tests
{
   /// <summary>Builds the XML of a grid state as the grid keeps it.</summary>
   public static class GridState
   {
      /// <summary>
      /// For example, Of(3, true) yields OrderedBy 3, OrderedDsc true and two empty filter lists.
      /// </summary>
      public static string Of(int orderedBy = 0, bool orderedDsc = false, string[] filters = null, string[] dynamicFilters = null) =>
         "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + (orderedDsc ? "true" : "false") + "</OrderedDsc>"
         + "<FilterValues>" + string.Concat(filters ?? new string[0]) + "</FilterValues>"
         + "<DynamicFilters>" + string.Concat(dynamicFilters ?? new string[0]) + "</DynamicFilters></WWPGridState>";

      /// <summary>
      /// ValueTo defaults to empty, so a one-value filter still writes the element, left blank.
      /// </summary>
      public static string Filter(string name, string value, string valueTo = "") =>
         "<FilterValue><Name>" + name + "</Name><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></FilterValue>";

      public static string Dynamic(string selected, int op, string value, string valueTo = "") =>
         "<DynamicFilter><Selected>" + selected + "</Selected><Operator>" + op + "</Operator><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></DynamicFilter>";

      /// <summary>The filter in the given slot (1 to 3), after blank filters that filter nothing.</summary>
      public static string InSlot(int slot, string dynamicFilter) =>
         Of(dynamicFilters: Enumerable.Repeat(Dynamic("OTAGENTE", 0, " "), slot - 1).Concat(new[] { dynamicFilter }).ToArray());
   }
}
