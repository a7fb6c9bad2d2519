// Stand-in for the runtime library's web procedure base (GXWebProcedure): written from what the
// program calls. ASP.NET creates it from the handler entry in web.config.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Procedure;
namespace GeneXus.Http {
   public class GXWebProcedure : GXProcedure, IHttpHandler
   {
      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         webExecute( );
      }

      public virtual void webExecute( )
      {
      }

      /// <summary>
      /// The query string is a comma-separated list of parameters; each call takes the next one.
      /// </summary>
      public string GetNextPar( )
      {
         if ( parameters == null )
         {
            string query = ( context.HttpContext != null ? context.HttpContext.Request.Url.Query.TrimStart( '?') : "");
            parameters = ( query.Length > 0 ? query.Split( ',') : new string[0]);
         }
         return ( nextPar < parameters.Length ? HttpUtility.UrlDecode( parameters[nextPar++]) : "");
      }

      public bool isJsOutputEnabled( )
      {
         return false;
      }

      /// <summary>
      /// AES with a key drawn from the key text; the result is base64 of the IV and the cipher.
      /// </summary>
      public string Encrypt64( string text ,
                               string key )
      {
         using ( Aes aes = NewAes( key) )
         {
            byte[] plain = Encoding.UTF8.GetBytes( text);
            byte[] cipher = aes.CreateEncryptor( ).TransformFinalBlock( plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo( all, 0);
            cipher.CopyTo( all, aes.IV.Length);
            return Convert.ToBase64String( all);
         }
      }

      /// <summary>
      /// Text that is not something Encrypt64 made with the same key decrypts to "".
      /// </summary>
      public string Decrypt64( string text ,
                               string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( text);
            using ( Aes aes = NewAes( key) )
            {
               byte[] iv = new byte[aes.BlockSize / 8];
               Array.Copy( all, iv, iv.Length);
               aes.IV = iv;
               byte[] plain = aes.CreateDecryptor( ).TransformFinalBlock( all, iv.Length, all.Length - iv.Length);
               return Encoding.UTF8.GetString( plain);
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
         {
            return "";
         }
      }

      private static Aes NewAes( string key )
      {
         Aes aes = Aes.Create( );
         using ( SHA256 sha = SHA256.Create( ) )
         {
            aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? ""));
         }
         return aes;
      }

      private string[] parameters ;
      private int nextPar ;
   }

}
