// SQL Server stand-in: the program's SQL is SQL Server's, and this runs it on SQLite (Mono's own
// Mono.Data.Sqlite). It rewrites only the two forms that SQLite lacks, string concatenation with
// '+' and convert(type, value). Dates are stored and bound as text yyyy-MM-dd.
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using GeneXus.Data.NTier;
namespace GeneXus.Data.ADO {
   public enum GXType
   {
      NChar ,
      NVarChar ,
      Int32 ,
      Decimal ,
      Date
   }

   public static class GxSqlServer
   {
      public static IDbConnection Connect( string connectionString )
      {
         SqliteConnection connection = new SqliteConnection( connectionString);
         connection.Open( );
         return connection;
      }

      /// <summary>
      /// "'%' + @x" becomes "'%' || @x" and "convert(int, 0)" becomes "CAST(0 AS int)".
      /// </summary>
      public static string Translate( string sqlText )
      {
         string text = Regex.Replace( sqlText, @"('[^']*')\s*\+\s*(@\w+)", "$1 || $2");
         return Regex.Replace( text, @"convert\(\s*(\w+)\s*,\s*([^()]*?)\s*\)", "CAST($2 AS $1)", RegexOptions.IgnoreCase);
      }

      public static void AddParameter( IDbCommand command ,
                                       ParDef parameter ,
                                       Object value )
      {
         IDbDataParameter dbParameter = command.CreateParameter( );
         dbParameter.ParameterName = parameter.Name;
         dbParameter.Value = ( parameter.Type == GXType.Date ? ((DateTime)value).ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture) : value);
         command.Parameters.Add( dbParameter);
      }
   }

   /// <summary>
   /// Reads the columns of the current row by 1-based position. Values come back as stored; a
   /// NULL reads as "", 0 or DateTime.MinValue.
   /// </summary>
   public class GxSqlServerFieldGetter : IFieldGetter
   {
      public GxSqlServerFieldGetter( IDataReader reader )
      {
         this.reader = reader;
      }

      public string getString( int column ,
                               int length )
      {
         return getVarchar( column);
      }

      public string getVarchar( int column )
      {
         return ( wasNull( column) ? "" : Convert.ToString( reader.GetValue( column - 1), CultureInfo.InvariantCulture));
      }

      public int getInt( int column )
      {
         return ( wasNull( column) ? 0 : Convert.ToInt32( reader.GetValue( column - 1), CultureInfo.InvariantCulture));
      }

      public long getLong( int column )
      {
         return ( wasNull( column) ? 0 : Convert.ToInt64( reader.GetValue( column - 1), CultureInfo.InvariantCulture));
      }

      public DateTime getGXDate( int column )
      {
         if ( wasNull( column) )
         {
            return DateTime.MinValue;
         }
         object value = reader.GetValue( column - 1);
         if ( value is DateTime )
         {
            return ((DateTime)value).Date;
         }
         DateTime date;
         string text = value.ToString( );
         return ( DateTime.TryParseExact( text.Substring( 0, Math.Min( 10, text.Length)), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue);
      }

      public bool wasNull( int column )
      {
         return reader.IsDBNull( column - 1);
      }

      private IDataReader reader ;
   }

}
