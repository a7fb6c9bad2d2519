// Stand-in for the runtime library's response object (GxHttpResponse): written from what the
// program calls.
using System;
using System.IO;
using System.Web;
using GeneXus.Application;
namespace GeneXus.Http.Server {
   /// <summary>
   /// Writes to the response of the context's request. Without a request there is no response,
   /// and nothing is written.
   /// </summary>
   public class GxHttpResponse
   {
      public GxHttpResponse( IGxContext context )
      {
         this.context = context;
      }

      public void AppendHeader( string name ,
                                string value )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.AppendHeader( name, value);
         }
      }

      public void AddString( string text )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.Write( text);
         }
      }

      public void AddFile( string path )
      {
         if ( context.HttpContext != null )
         {
            context.HttpContext.Response.BinaryWrite( File.ReadAllBytes( path));
         }
      }

      private IGxContext context ;
   }

}
