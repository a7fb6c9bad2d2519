/*
 * Defines cursor P00UK2, the one statement loaduserkeyvalue runs. It selects the value stored for
 * a user id and key, binding the two ParDefs in the order execute passes its values. getResults
 * copies column 1 of each row into the first buffer.
 */
using System ;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loaduserkeyvalue__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so it is built once and shared by every helper instance.
         if ( def == null )
         {
            Object[] prmP00UK2;
            // The order of these parameters must match the object array in
            // loaduserkeyvalue.execute: the user id first, then the key.
            prmP00UK2 = new Object[] {
            new ParDef("@AV8UserId",GXType.NVarChar,100,0) ,
            new ParDef("@AV9Key",GXType.NVarChar,200,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00UK2", "SELECT [UserCustomizationsValue] FROM [UserCustomizations] WHERE [UserCustomizationsUserId] = @AV8UserId and [UserCustomizationsKey] = @AV9Key", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UK2,1, GxCacheFrequency.OFF ,false,true )
         };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
         }
      }

   }

}
