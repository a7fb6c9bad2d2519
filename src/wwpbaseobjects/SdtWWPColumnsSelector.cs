using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// A grid's column layout. Its XML root is WWPColumnsSelector, with Column items.
   /// </summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context ) : base( context)
      {
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; } = new GXBaseCollection<SdtWWPColumnsSelector_Column>( );
   }

   /// <summary>
   /// One column: the name the program knows it by, its heading, whether it shows, and its
   /// place.
   /// </summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Columnname { get; set; } = "";

      public string gxTpr_Displayname { get; set; } = "";

      public bool gxTpr_Isvisible { get; set; }

      public short gxTpr_Order { get; set; }
   }

}
