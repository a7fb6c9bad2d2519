using GeneXus.Procedure;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The signed-in user's saved grid state for a key, "" when there is none.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public string executeUdp( string aP0_Key )
      {
         new loaduserkeyvalue(context ).execute(  aP0_Key, out  AV8Value) ;
         return AV8Value;
      }

      private string AV8Value ;
   }

}
