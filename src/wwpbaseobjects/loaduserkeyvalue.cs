/*
 * Fetches one saved value for the signed-in user and a key. initialize builds the provider over
 * cursor 0 and its one-string buffer, and execute runs that cursor with the user id and the key.
 * If a row is found, its value is copied out; otherwise the result stays "".
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Reads the signed-in user's saved value for a key from UserCustomizations in the Default data
   /// store. A key with no saved value gives "".
   /// </summary>
   public class loaduserkeyvalue : GXProcedure
   {
      public loaduserkeyvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key ,
                           out string aP1_Value )
      {
         // initialize must run first: it creates pr_default and the buffer that getResults fills.
         initialize();
         AV8UserId = AccessManager.UserId;
         AV9Key = aP0_Key;
         AV10Value = "";
         /* Using cursor P00UK2 */
         pr_default.execute(0, new Object[] {AV8UserId, AV9Key});
         // Status 101 means no row was read. Nothing calls readNext, so only the first matching
         // row is used.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV10Value = P00UK2_A3UserCustomizationsValue[0];
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
         aP1_Value = AV10Value;
      }

      public override void initialize( )
      {
         P00UK2_A3UserCustomizationsValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new loaduserkeyvalue__default(),
            new Object[][] {
                new Object[] {
               P00UK2_A3UserCustomizationsValue
               }
            }
         );
      }

      private string AV8UserId ;
      private string AV9Key ;
      private string AV10Value ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// A one-element array: getResults writes the row's value into element 0.
      /// </summary>
      private string[] P00UK2_A3UserCustomizationsValue ;
   }

}
