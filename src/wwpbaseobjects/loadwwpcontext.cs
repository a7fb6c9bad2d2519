using GeneXus.Procedure;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Returns the WWPContext kept in the session under "WWPContext", or an empty one.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         aP0_WWPContext = new SdtWWPContext( context);
         aP0_WWPContext.FromXml( context.GetSession( ).Get( "WWPContext"), null, "", "");
      }

   }

}
