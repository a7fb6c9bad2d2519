using GeneXus.Procedure;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Appends a column to a layout. Its Order is its position: 1 for the first column added.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP2_Text and aP5_Text are taken and not stored.
      /// </summary>
      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           string aP2_Text ,
                           string aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           string aP5_Text )
      {
         AV8Column = new SdtWWPColumnsSelector_Column(context);
         AV8Column.gxTpr_Columnname = aP1_ColumnName;
         AV8Column.gxTpr_Displayname = aP3_DisplayName;
         AV8Column.gxTpr_Isvisible = aP4_IsVisible;
         AV8Column.gxTpr_Order = (short)(aP0_ColumnsSelector.gxTpr_Columns.Count+1);
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8Column);
      }

      private SdtWWPColumnsSelector_Column AV8Column ;
   }

}
