using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Keeps an exported text from being read as a formula by a spreadsheet: a text that starts with
   /// '=', '+', '-' or '@' gets a leading "'". Any other text is returned as it is.
   /// </summary>
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         if ( StringUtil.Len( aP0_Text) > 0 && "=+-@".IndexOf( aP0_Text[0]) >= 0 )
         {
            aP1_SecureText = "'" + aP0_Text;
         }
         else
         {
            aP1_SecureText = aP0_Text;
         }
      }

   }

}
