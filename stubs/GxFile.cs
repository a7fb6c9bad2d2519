// Stand-in for the runtime library's file object (GxFile): written from what the program calls.
using System;
using System.IO;
using System.Text;
namespace GeneXus.Utils {
   /// <summary>
   /// A text file whose Source is taken relative to the base path. Each operation sets ErrCode:
   /// 0 when it succeeded, 1 with the reason in ErrDescription when it failed.
   /// </summary>
   public class GxFile
   {
      public GxFile( string basePath )
      {
         this.basePath = basePath;
      }

      public string Source { get; set; } = "";

      public int ErrCode { get; private set; }

      public string ErrDescription { get; private set; } = "";

      public string GetAbsoluteName( )
      {
         return Path.GetFullPath( Path.Combine( basePath, Source));
      }

      public void Create( )
      {
         Run( delegate { File.Create( GetAbsoluteName( )).Dispose( ); });
      }

      /// <summary>
      /// An empty encoding name is UTF-8.
      /// </summary>
      public void OpenWrite( string encoding )
      {
         Run( delegate { writer = new StreamWriter( GetAbsoluteName( ), false, ( String.IsNullOrEmpty( encoding) ? new UTF8Encoding( false) : Encoding.GetEncoding( encoding))); });
      }

      public void WriteLine( string line )
      {
         Run( delegate { writer.WriteLine( line); });
      }

      public void Close( )
      {
         Run( delegate
         {
            if ( writer != null )
            {
               writer.Dispose( );
               writer = null;
            }
         });
      }

      private void Run( Action operation )
      {
         try
         {
            operation( );
            ErrCode = 0;
            ErrDescription = "";
         }
         catch ( Exception e ) when ( e is IOException || e is UnauthorizedAccessException || e is ArgumentException )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      private string basePath ;
      private StreamWriter writer ;
   }

}
