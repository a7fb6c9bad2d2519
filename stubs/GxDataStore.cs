// Stand-in for the runtime library's data store (IGxDataStore): written from what the program
// calls. The database behind it is the SQL Server stand-in of GxSqlServer.cs.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Data {
   public interface IGxDataStore
   {
      IDbCommand GetCommand( string sqlText );
      void AddParameter( IDbCommand command ,
                         ParDef parameter ,
                         Object value );
      IFieldGetter GetFieldGetter( IDataReader reader );
      void Close( );
   }

   /// <summary>
   /// Opens its connection on first use, from the connection string of the same name in the
   /// application configuration. A relative Data Source is taken from the context's physical path.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( IGxContext context ,
                          string name )
      {
         this.context = context;
         this.name = name;
      }

      public IDbCommand GetCommand( string sqlText )
      {
         if ( connection == null )
         {
            connection = GxSqlServer.Connect( ConnectionString( ));
         }
         IDbCommand command = connection.CreateCommand( );
         command.CommandText = GxSqlServer.Translate( sqlText);
         return command;
      }

      public void AddParameter( IDbCommand command ,
                                ParDef parameter ,
                                Object value )
      {
         GxSqlServer.AddParameter( command, parameter, value);
      }

      public IFieldGetter GetFieldGetter( IDataReader reader )
      {
         return new GxSqlServerFieldGetter( reader);
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Close( );
            connection = null;
         }
      }

      private string ConnectionString( )
      {
         ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
         if ( settings == null )
         {
            throw new InvalidOperationException( "No connection string named " + name + " in the application configuration.");
         }
         DbConnectionStringBuilder builder = new DbConnectionStringBuilder( );
         builder.ConnectionString = settings.ConnectionString;
         object source;
         if ( builder.TryGetValue( "Data Source", out source) && ! Path.IsPathRooted( source.ToString( )) )
         {
            builder["Data Source"] = Path.Combine( context.GetPhysicalPath( ), source.ToString( ));
         }
         return builder.ConnectionString;
      }

      private IGxContext context ;
      private string name ;
      private IDbConnection connection ;
   }

}
