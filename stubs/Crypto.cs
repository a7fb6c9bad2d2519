// Stand-in for the runtime library's key source (Crypto): written from what the
// program calls.
using System;
using System.Configuration;
using System.Security.Cryptography;
namespace GeneXus.Encryption {
   public static class Crypto
   {
      /// <summary>
      /// A new random 128-bit key, as 32 hexadecimal digits.
      /// </summary>
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator random = RandomNumberGenerator.Create( ) )
         {
            random.GetBytes( key);
         }
         return BitConverter.ToString( key).Replace( "-", "");
      }

      /// <summary>
      /// The application setting ServerKey.
      /// </summary>
      public static string GetServerKey( )
      {
         return ConfigurationManager.AppSettings["ServerKey"] ?? "";
      }
   }

}
