using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Security;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Tells whether the signed-in user holds the permission named by a functionality key. With
   /// nobody signed in, no key is authorized.
   /// </summary>
   public class secgamisauthbyfunctionalitykey : GXProcedure
   {
      public secgamisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         aP1_IsAuthorized = AccessManager.IsAuthorized( aP0_FunctionalityKey);
      }

   }

}
