// Stand-in for the runtime library's cursors (Cursor, ForEachCursor): written from what the
// program calls.
using System;
using System.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Data.NTier.ADO {
   /// <summary>
   /// One statement on one data store. Each parameter whose skip flag is 0 is bound, by its
   /// ParDef name, to the value at the same position.
   /// </summary>
   public class Cursor : ICursor
   {
      public Cursor( CursorDef def )
      {
         Def = def;
      }

      public CursorDef Def { get; }

      public void execute( IGxDataStore dataStore ,
                           string sqlText ,
                           short[] skip ,
                           Object[] values )
      {
         close( );
         command = dataStore.GetCommand( sqlText);
         for ( int i = 0 ; i < values.Length ; i++ )
         {
            if ( skip == null || skip[i] == 0 )
            {
               dataStore.AddParameter( command, (ParDef)Def.Parameters[i], values[i]);
            }
         }
         reader = command.ExecuteReader( );
         fields = dataStore.GetFieldGetter( reader);
      }

      public bool readNext( IDataStoreHelper helper ,
                            int cursor ,
                            Object[] buffers )
      {
         if ( ! reader.Read( ) )
         {
            return false;
         }
         helper.getResults( cursor, fields, buffers);
         return true;
      }

      public void close( )
      {
         if ( reader != null )
         {
            reader.Dispose( );
            reader = null;
         }
         if ( command != null )
         {
            command.Dispose( );
            command = null;
         }
      }

      private IDbCommand command ;
      private IDataReader reader ;
      private IFieldGetter fields ;
   }

   /// <summary>
   /// A read-only cursor that walks its rows forward once.
   /// </summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def)
      {
      }
   }

}
