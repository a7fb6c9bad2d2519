/*
 * Merges a saved layout into the current one. For each current column, every saved column is
 * scanned, and IsVisible and Order are copied from each saved column with the same ColumnName.
 * Nothing is added or removed, and saved columns with no match are ignored.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Applies a saved layout: each column whose ColumnName the saved layout holds takes the saved
   /// IsVisible and Order. The other columns keep theirs.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         // Item is 1-based, so both counters start at 1 and run up to Count. The whole merge makes
         // current Count × saved Count comparisons.
         AV10GXV1 = 1;
         while ( AV10GXV1 <= aP1_ColumnsSelector.gxTpr_Columns.Count )
         {
            AV8Column = aP1_ColumnsSelector.gxTpr_Columns.Item(AV10GXV1);
            AV11GXV2 = 1;
            while ( AV11GXV2 <= aP0_SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV9SavedColumn = aP0_SavedColumnsSelector.gxTpr_Columns.Item(AV11GXV2);
               // The inner loop does not stop at the first match. If the saved layout holds a name
               // twice, the last one wins: with A at Order 3 and then A at Order 5, the column
               // ends with Order 5.
               if ( StringUtil.StrCmp(AV9SavedColumn.gxTpr_Columnname, AV8Column.gxTpr_Columnname) == 0 )
               {
                  AV8Column.gxTpr_Isvisible = AV9SavedColumn.gxTpr_Isvisible;
                  // Orders are copied as saved and not renumbered.
                  AV8Column.gxTpr_Order = AV9SavedColumn.gxTpr_Order;
               }
               AV11GXV2 = AV11GXV2+1;
            }
            AV10GXV1 = AV10GXV1+1;
         }
      }

      private int AV10GXV1 ;
      private int AV11GXV2 ;
      private SdtWWPColumnsSelector_Column AV8Column ;
      private SdtWWPColumnsSelector_Column AV9SavedColumn ;
   }

}
