// Stand-in for the runtime library's session (IGxSession): written from what the program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
namespace GeneXus.Http {
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key ,
                string value );
   }

   /// <summary>
   /// Keeps its values in the request's session when there is one, else in memory. An absent key
   /// reads as "".
   /// </summary>
   public class GxSession : IGxSession
   {
      public GxSession( HttpContext httpContext )
      {
         this.httpContext = httpContext;
      }

      public string Get( string key )
      {
         object value = ( httpContext != null ? httpContext.Session[key] : ( values.ContainsKey( key) ? values[key] : null));
         return ( value == null ? "" : value.ToString( ));
      }

      public void Set( string key ,
                       string value )
      {
         if ( httpContext != null )
         {
            httpContext.Session[key] = value;
         }
         else
         {
            values[key] = value;
         }
      }

      /// <summary>
      /// An in-memory session that holds the same values as this one.
      /// </summary>
      public GxSession Copy( )
      {
         GxSession copy = new GxSession( null);
         foreach ( string key in ( httpContext != null ? httpContext.Session.Keys.Cast<string>( ) : values.Keys) )
         {
            copy.Set( key, Get( key));
         }
         return copy;
      }

      private HttpContext httpContext ;
      private Dictionary<string, string> values = new Dictionary<string, string>( );
   }

}
