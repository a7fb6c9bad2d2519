// Stand-in for the runtime library's data access layer (DataStoreProvider, its helper and cursor
// types): written from what the program calls.
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.ADO;
namespace GeneXus.Data.NTier {
   public interface IDataStoreProvider
   {
      void dynParam( int cursor ,
                     Object[] parms );
      void execute( int cursor ,
                    Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      Object[] getDynamicStatement( int cursor ,
                                    IGxContext context ,
                                    Object[] dynConstraints );
      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf );
   }

   public interface IFieldGetter
   {
      string getString( int column ,
                        int length );
      string getVarchar( int column );
      int getInt( int column );
      long getLong( int column );
      DateTime getGXDate( int column );
      bool wasNull( int column );
   }

   public interface ICursor
   {
      CursorDef Def { get; }
      void execute( IGxDataStore dataStore ,
                    string sqlText ,
                    short[] skip ,
                    Object[] values );
      bool readNext( IDataStoreHelper helper ,
                     int cursor ,
                     Object[] buffers );
      void close( );
   }

   public enum GxErrorMask
   {
      GX_NOMASK = 0 ,
      GX_MASKLOOPLOCK = 1
   }

   public enum GxCacheFrequency
   {
      OFF
   }

   public class ParDef
   {
      public ParDef( string name ,
                     GXType type ,
                     int length ,
                     int decimals )
      {
         Name = name;
         Type = type;
      }

      public string Name { get; }
      public GXType Type { get; }
   }

   public class CursorDef
   {
      public CursorDef( string name ,
                        string stmt ,
                        bool currentOf ,
                        GxErrorMask errorMask ,
                        bool hold ,
                        IDataStoreHelper parent ,
                        Object[] parms ,
                        int fetchSize ,
                        GxCacheFrequency cacheFrequency ,
                        bool dynamic ,
                        bool blobs )
      {
         Name = name;
         Statement = stmt;
         Parameters = parms;
      }

      public string Name { get; }
      public string Statement { get; }
      public Object[] Parameters { get; }
   }

   public class DataStoreHelperBase
   {
      /// <summary>
      /// A cursor without a dynamic statement runs its CursorDef statement as it is.
      /// </summary>
      public virtual Object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
      {
         return null;
      }

      /// <summary>
      /// The first condition opens the WHERE clause, each later one is joined with "and".
      /// </summary>
      protected void AddWhere( StringBuilder whereString ,
                               string condition )
      {
         whereString.Append( whereString.Length == 0 ? " WHERE " : " and ");
         whereString.Append( condition);
      }
   }

   /// <summary>
   /// Runs the helper's cursors on the context's Default data store. Each row is handed to the
   /// helper's getResults, which copies it into the cursor's buffers; the status is 101 after the
   /// last row.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors( );
         dynamicStatements = new Object[cursors.Length][];
         status = new short[cursors.Length];
      }

      /// <summary>
      /// parms holds the helper's constraint values and their types; the helper turns the values
      /// into the SQL text and the flags of the parameters it leaves out.
      /// </summary>
      public void dynParam( int cursor ,
                            Object[] parms )
      {
         dynamicStatements[cursor] = helper.getDynamicStatement( cursor, context, (Object[])parms[0]);
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         Object[] dynamicStatement = dynamicStatements[cursor];
         string sqlText = ( dynamicStatement != null ? (string)dynamicStatement[0] : cursors[cursor].Def.Statement);
         short[] skip = ( dynamicStatement != null ? (short[])dynamicStatement[1] : null);
         cursors[cursor].execute( context.GetDataStore( "Default"), sqlText, skip, parms);
         readNext( cursor);
      }

      public void readNext( int cursor )
      {
         status[cursor] = (short)( cursors[cursor].readNext( helper, cursor, buffers[cursor]) ? 0 : 101);
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         cursors[cursor].close( );
      }

      private IGxContext context ;
      private IDataStoreHelper helper ;
      private Object[][] buffers ;
      private ICursor[] cursors ;
      private Object[][] dynamicStatements ;
      private short[] status ;
   }

}
