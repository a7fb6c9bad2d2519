// Sign-in stand-in: a plain replacement for the access manager that signs users in. The signed-in
// user is the application setting AccessManager.UserId, holding the permissions listed,
// comma-separated, in AccessManager.Permissions. Nothing else of the access manager is rebuilt.
using System;
using System.Configuration;
using System.Linq;
namespace GeneXus.Security {
   public static class AccessManager
   {
      /// <summary>
      /// Blank when nobody is signed in.
      /// </summary>
      public static string UserId { get; set; } = ConfigurationManager.AppSettings["AccessManager.UserId"] ?? "";

      public static string Permissions { get; set; } = ConfigurationManager.AppSettings["AccessManager.Permissions"] ?? "";

      /// <summary>
      /// With nobody signed in, every check fails.
      /// </summary>
      public static bool IsAuthorized( string permission )
      {
         return ! String.IsNullOrWhiteSpace( UserId) && Permissions.Split( ',').Select( p => p.Trim( )).Contains( permission);
      }
   }

}
