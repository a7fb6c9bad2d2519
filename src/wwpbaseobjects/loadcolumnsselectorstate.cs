using GeneXus.Procedure;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's saved column layout for a key, "" when there is none.
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key ,
                           out string aP1_Value )
      {
         new loaduserkeyvalue(context ).execute(  aP0_Key, out  aP1_Value) ;
      }

   }

}
