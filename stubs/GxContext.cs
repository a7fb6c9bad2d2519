// Stand-in for the runtime library's application context (IGxContext, GxContext and its
// localUtil): written from what the program calls, not the library itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
namespace GeneXus.Application {
   public interface IGxContext
   {
      HttpContext HttpContext { get; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short Gx_err { get; set; }
      string GetPhysicalPath( );
      IGxSession GetSession( );
      string GetCookie( string name );
      short SetCookie( string name ,
                       string value ,
                       string path ,
                       DateTime expires ,
                       string domain ,
                       short secure );
      int GetHttpSecure( );
      bool isAjaxRequest( );
      bool WillRedirect( );
      void Redirect( string url );
      void SetDefaultTheme( string theme );
      IGxDataStore GetDataStore( string name );
      void CloseConnections( );
      void SetSubmitInitialConfig( IGxContext caller );
   }

   /// <summary>
   /// Binds to the request that is running when it is made, if any. Without a request, the
   /// physical path is the current directory and the session is kept in memory.
   /// </summary>
   public class GxContext : IGxContext
   {
      public GxContext( )
      {
         httpContext = System.Web.HttpContext.Current;
         physicalPath = ( httpContext != null ? HttpRuntime.AppDomainAppPath : Directory.GetCurrentDirectory( ));
         session = new GxSession( httpContext);
      }

      public HttpContext HttpContext
      {
         get { return httpContext; }
      }

      public LocalUtil localUtil
      {
         get { return localUtilValue; }
      }

      public string wjLoc { get; set; } = "";

      public short nUserReturn { get; set; }

      public short Gx_err { get; set; }

      public string GetPhysicalPath( )
      {
         return physicalPath;
      }

      public IGxSession GetSession( )
      {
         return session;
      }

      /// <summary>
      /// A cookie set during this request is read back before the request's own cookies.
      /// </summary>
      public string GetCookie( string name )
      {
         string value;
         if ( cookies.TryGetValue( name, out value) )
         {
            return value;
         }
         return RequestCookie( name);
      }

      public short SetCookie( string name ,
                              string value ,
                              string path ,
                              DateTime expires ,
                              string domain ,
                              short secure )
      {
         cookies[name] = value;
         if ( httpContext != null )
         {
            AddResponseCookie( name, value, path, expires, domain, secure);
         }
         return 0;
      }

      public int GetHttpSecure( )
      {
         return ( httpContext != null && httpContext.Request.IsSecureConnection ? 1 : 0);
      }

      public bool isAjaxRequest( )
      {
         return ( httpContext != null && httpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest");
      }

      public bool WillRedirect( )
      {
         return ! String.IsNullOrWhiteSpace( wjLoc);
      }

      public void Redirect( string url )
      {
         if ( httpContext != null )
         {
            httpContext.Response.Redirect( url, false);
         }
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      public IGxDataStore GetDataStore( string name )
      {
         IGxDataStore dataStore;
         if ( ! dataStores.TryGetValue( name, out dataStore) )
         {
            dataStore = new GxDataStore( this, name);
            dataStores[name] = dataStore;
         }
         return dataStore;
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      /// <summary>
      /// Leaves the request behind: the run goes on with the caller's physical path and a copy of
      /// the caller's session values.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext caller )
      {
         httpContext = null;
         physicalPath = caller.GetPhysicalPath( );
         session = ((GxSession)caller.GetSession( )).Copy( );
      }

      private string RequestCookie( string name )
      {
         HttpCookie cookie = ( httpContext != null ? httpContext.Request.Cookies[name] : null);
         return ( cookie == null ? "" : cookie.Value);
      }

      private void AddResponseCookie( string name ,
                                      string value ,
                                      string path ,
                                      DateTime expires ,
                                      string domain ,
                                      short secure )
      {
         HttpCookie cookie = new HttpCookie( name, value);
         if ( ! String.IsNullOrEmpty( path) )
         {
            cookie.Path = path;
         }
         if ( expires != DateTime.MinValue )
         {
            cookie.Expires = expires;
         }
         if ( ! String.IsNullOrEmpty( domain) )
         {
            cookie.Domain = domain;
         }
         cookie.Secure = ( secure != 0);
         httpContext.Response.Cookies.Set( cookie);
      }

      private HttpContext httpContext ;
      private string physicalPath ;
      private GxSession session ;
      private string theme ;
      private LocalUtil localUtilValue = new LocalUtil( );
      private Dictionary<string, string> cookies = new Dictionary<string, string>( );
      private Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>( );
   }

   /// <summary>
   /// Date conversions. Mode 2 is day, month, four-digit year.
   /// </summary>
   public class LocalUtil
   {
      /// <summary>
      /// The mode argument is ignored in this stub: every date comes out day, month, four-digit
      /// year, whereas the runtime library formats by the mode given.
      /// </summary>
      public string DToC( DateTime date ,
                          int mode ,
                          string sep )
      {
         if ( date == DateTime.MinValue )
         {
            return "";
         }
         return date.Day.ToString( "00") + sep + date.Month.ToString( "00") + sep + date.Year.ToString( "0000");
      }

      public DateTime CToD( string text ,
                            int mode )
      {
         DateTime date;
         // The mode is ignored here too. Only day/month/year text with slashes parses; anything
         // else gives DateTime.MinValue.
         if ( DateTime.TryParseExact( ( text ?? "").Trim( ), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) )
         {
            return date;
         }
         return DateTime.MinValue;
      }
   }

}
