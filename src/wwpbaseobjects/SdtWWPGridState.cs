using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// State a grid keeps between requests: the sort order, the column filters and the dynamic
   /// filters. Its XML root is WWPGridState, with FilterValue and DynamicFilter items.
   /// </summary>
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context ) : base( context)
      {
      }

      public short gxTpr_Orderedby { get; set; }

      public bool gxTpr_Ordereddsc { get; set; }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; } = new GXBaseCollection<SdtWWPGridState_FilterValue>( );

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get; } = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( );
   }

   /// <summary>
   /// One column filter: its name, and the value or the two ends of a range.
   /// </summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Name { get; set; } = "";

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";
   }

   /// <summary>
   /// One dynamic filter: the selected field, the operator, and the value or the two ends of a
   /// range.
   /// </summary>
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Selected { get; set; } = "";

      public short gxTpr_Operator { get; set; }

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";
   }

}
