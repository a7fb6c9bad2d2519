/*
 * Builds a semicolon-separated CSV export of the rows that match a grid's saved filters and
 * ordering, and returns it over HTTP as a file download. Requests arrive through webExecute,
 * execute or executeSubmit, and all three end in executePrivate. When the user is authorized,
 * executePrivate runs five steps in a fixed order: create and open a randomly named file, restore
 * ordering and filters from the session or saved state, write a heading line from the column
 * selector, query and write one line per row, and close the file and attach it to the response.
 * The steps share state only through instance fields. A step that meets a file error sets
 * returnInSub, and executePrivate then stops and cleans up.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a web procedure that needs session access. Both the column selector and the grid
   /// state are read from the HTTP session under fixed keys, so the export cannot work without it.
   /// </summary>
   public class otabiertaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a direct HTTP request. It resets the fields and makes sure a GX_SESSION_ID cookie
      /// exists. It then derives GXKey from that cookie and reads the first request parameter when
      /// none has been read yet. Only after that does it run the export. cleanup runs last whatever
      /// executePrivate did.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         this.initialize();
         // When the request has no session-id cookie, or one that is only blanks, a new one is
         // set. It holds the encryption key encrypted under the server key, so the decryption that
         // follows has a value on a first visit. The cookie's date argument is DateTime.MinValue,
         // and its secure argument comes from context.GetHttpSecure().
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            this.gxcookieaux = context.SetCookie( "GX_SESSION_ID", this.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie with the same server key. When the cookie
         // was set by the branch above, this reverses that encryption and yields the encryption
         // key.
         GXKey = this.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // While nGotPars is zero, entryPointCalled is cleared and the first request parameter is
         // read into gxfirstwebparm before the export runs. The JS-output flag is read at the same
         // point.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
            if ( toggleJsOutput )
            {
            }
         }
         // The export runs only while GxWebError is zero. cleanup is called either way, so
         // connections owned by this instance are closed even when nothing was exported.
         if ( GxWebError == 0 )
         {
            this.executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor. It builds its own context and looks up the named data stores from
      /// it, so IsMain is true. cleanup therefore closes the connections this instance opened. The
      /// theme is set here as well as in webExecute.
      /// </summary>
      public otabiertaswwexportcsv( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsEvvorioReport = context.GetDataStore("EvvorioReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when another program runs this one inside its own context. The caller keeps ownership
      /// of that context, so IsMain is false and cleanup leaves the shared connections open. The
      /// data stores are only looked up in the given context, not loaded.
      /// </summary>
      public otabiertaswwexportcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsEvvorioReport = context.GetDataStore("EvvorioReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry for in-process callers. initialize resets every field and rebuilds the
      /// file object, and then the export runs on this instance. The cookie and parameter handling
      /// of webExecute is skipped.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the export on a freshly built instance rather than on this one. The new object
      /// copies this context's submit configuration, is initialized, and is passed as the state
      /// object to Submit. Submit later hands it to executePrivateCatch. This instance's fields are
      /// not touched by the queued run.
      /// </summary>
      public void executeSubmit( )
      {
         otabiertaswwexportcsv objotabiertaswwexportcsv;
         objotabiertaswwexportcsv = new otabiertaswwexportcsv();
         objotabiertaswwexportcsv.context.SetSubmitInitialConfig(context);
         objotabiertaswwexportcsv.initialize();
         Submit( executePrivateCatch,objotabiertaswwexportcsv);
      }

      /// <summary>
      /// Callback for Submit. stateInfo must be an otabiertaswwexportcsv, because it is cast
      /// directly and any other type throws. An exception from the export is written to the event
      /// log under "Design". The bare throw then rethrows it with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((otabiertaswwexportcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the export when the current user holds the functionality key. Otherwise control goes
      /// straight to the redirect check and cleanup: no file is created and nothing is added to the
      /// response.
      /// </summary>
      void executePrivate( )
      {
         // Access is checked against the functionality key "otabiertasww_Execute".
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute(  "otabiertasww_Execute", out  AV8IsAuthorized) ;
         if ( AV8IsAuthorized )
         {
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(  out  AV9WWPContext) ;
            /* Execute user subroutine: 'CREATEFILE' */
            S111 ();
            // Steps report failure only through returnInSub. Checking it after every call stops
            // the chain, so later steps never run against a file that failed to be created, opened
            // or written.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'OPENFILE' */
            S201 ();
            // OPENFILE must run before COLUMNSFILE and PRINTDATA. It fills the ordering fields and
            // every filter field that PRINTDATA copies into the query parameters. Despite its
            // name, it does not touch the file.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'COLUMNSFILE' */
            S141 ();
            // COLUMNSFILE fixes the column list and its sort order in AV16ColumnsSelector.
            // PRINTDATA walks that same list, so the heading and every data line line up cell by
            // cell.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'PRINTDATA' */
            S161 ();
            // PRINTDATA itself never calls the error handler. A true returnInSub here can only
            // come from its per-row hooks, and PRINTDATA closes the cursor before passing it on.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'FINISH' */
            S191 ();
            // FINISH attaches the file to the response only when the file reports no error after
            // closing. A failed close is turned into an error message by the handler instead.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // A redirect still pending at the end of the run is carried out, and wjLoc is cleared so
         // the same location is not issued again by later code.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Creates the output file under a name built from a random number and then opens it for
      /// writing. The file's error code is checked after each of the two calls, so a failing Create
      /// stops the chain before OpenWrite is tried.
      /// </summary>
      protected void S111( )
      {
         /* 'CREATEFILE' Routine */
         returnInSub = false;
         // NumberUtil.Random is scaled by 10000 and truncated by the int cast. For example, a draw
         // of 0.12345 gives 1234.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         // Str formats the number into eight characters and Trim strips the padding. With 1234 the
         // text becomes "    1234" and then "1234", and the file name is
         // OTAbiertasWWExportCSV-1234.csv. This name is only for storage: the download name is
         // fixed in FINISH.
         AV12Filename = "OTAbiertasWWExportCSV-" + StringUtil.Trim( StringUtil.Str( AV14Random, 8, 0)) + ".csv";
         // The file object was built on context.GetPhysicalPath() in initialize, so only the bare
         // name is assigned here.
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
         // OpenWrite is reached only after Create passed the error check. Its own error code is
         // checked before CREATEFILE returns.
         AV11TextFile.OpenWrite("");
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies up to three dynamic filters from the grid state into per-slot fields. Slot 1 comes
      /// from item 1. Slot 2 is read only when at least two items exist, and slot 3 only when three
      /// exist. Items past the third are ignored. The collection is indexed from 1, so Item(1) is
      /// the first filter.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADFILTERS' Routine */
         returnInSub = false;
         // With no dynamic filters, all three selectors stay empty and the enabled flags are not
         // set here. PRINTDATA then passes empty selectors for every slot.
         if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV66GridStateDynamicFilter = AV68GridState.gxTpr_Dynamicfilters.Item(1);
            // The selector is stored even when it matches none of the names below. In that case no
            // operator or value is taken, and the slot's fields keep the empty or minimum values
            // set in initialize.
            AV31DynamicFiltersSelector1 = AV66GridStateDynamicFilter.gxTpr_Selected;
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTAGENTE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV34OTAgente1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTHDL") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               // HDL values arrive as text. Val parses them with '.' as the decimal point, and the
               // int cast drops any fraction: "12.7" gives 12.
               AV33OTHDL1 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTNUMERO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV35OTNumero1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTTIPO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV38OTTipo1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTMARCA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV39OTMarca1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTVIN") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV40OTVIN1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTPATENTE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV41OTPatente1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTRUTCLIENTE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV118OTRutCliente1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTNOMBRECLIENTE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               AV119OTNombreCliente1 = AV66GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OT_FECHACARGA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
               // Date filters carry both ends of a range: Value fills the first field and Valueto
               // the _To field. Both use date format code 2, the same code DToC uses when dates
               // are written out in PRINTDATA.
               AV126OT_FechaCarga1 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
               AV127OT_FechaCarga_To1 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            // The second filter is read only inside the first filter's block, so a state with a
            // single item leaves AV42DynamicFiltersEnabled2 untouched. The same nesting gates the
            // third slot inside the second.
            if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // The enabled flag is set before the selector is compared. A second item whose
               // selector matches no branch still counts as enabled, but with empty values.
               AV42DynamicFiltersEnabled2 = true;
               AV66GridStateDynamicFilter = AV68GridState.gxTpr_Dynamicfilters.Item(2);
               AV43DynamicFiltersSelector2 = AV66GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTAGENTE") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV46OTAgente2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTHDL") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV45OTHDL2 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTNUMERO") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV47OTNumero2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTTIPO") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV50OTTipo2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTMARCA") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV51OTMarca2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTVIN") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV52OTVIN2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTPATENTE") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV53OTPatente2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTRUTCLIENTE") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV120OTRutCliente2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTNOMBRECLIENTE") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV121OTNombreCliente2 = AV66GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OT_FECHACARGA") == 0 )
               {
                  AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
                  AV128OT_FechaCarga2 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
                  AV129OT_FechaCarga_To2 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // As in slot 2, the third slot's enabled flag is set before its selector is
                  // looked at.
                  AV54DynamicFiltersEnabled3 = true;
                  AV66GridStateDynamicFilter = AV68GridState.gxTpr_Dynamicfilters.Item(3);
                  AV55DynamicFiltersSelector3 = AV66GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTAGENTE") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV58OTAgente3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTHDL") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     // Same parse as slot 1: '.' is the decimal point, and the int cast drops the
                     // fraction.
                     AV57OTHDL3 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTNUMERO") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV59OTNumero3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTTIPO") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV62OTTipo3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTMARCA") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV63OTMarca3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTVIN") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV64OTVIN3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTPATENTE") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV65OTPatente3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTRUTCLIENTE") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV122OTRutCliente3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTNOMBRECLIENTE") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV123OTNombreCliente3 = AV66GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OT_FECHACARGA") == 0 )
                  {
                     AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
                     AV130OT_FechaCarga3 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
                     AV131OT_FechaCarga_To3 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the heading line. The column list comes from the session when text is stored under
      /// OTAbiertasWWColumnsSelector; otherwise LOADCOLUMNSFROMGRID builds it. The list is then
      /// sorted, and the display names of its visible columns are joined with ';'.
      /// </summary>
      protected void S141( )
      {
         /* 'COLUMNSFILE' Routine */
         returnInSub = false;
         AV15TextFileLine = "";
         // When the session holds no text under this key, the XML is not parsed and the default
         // list, possibly updated from saved settings, is built instead.
         if ( StringUtil.StrCmp(AV20Session.Get("OTAbiertasWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("OTAbiertasWWColumnsSelector");
            // FromXml loads the stored list into the selector object created in initialize. The
            // parsed columns carry their own visibility and Order values.
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSFROMGRID' */
            S151 ();
            if (returnInSub) return;
         }
         // Sorting by Order here fixes the column order for the whole export. PRINTDATA later
         // iterates this same collection without sorting again, so heading cells and data cells
         // stay in step.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV134GXV1 = 1;
         while ( AV134GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = AV16ColumnsSelector.gxTpr_Columns.Item(AV134GXV1);
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Each visible heading is prefixed with ';', and any ';' inside a display name
               // becomes ',' so it cannot open an extra column. For example, visible "HDL" and
               // "Agente" build ";HDL;Agente". Hidden columns add nothing.
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV134GXV1 = AV134GXV1+1;
         }
         // Substring from position 2 to the end drops the leading ';', so ";HDL;Agente" is written
         // as "HDL;Agente". When no column is visible the line stays empty and no heading line is
         // written.
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

      /// <summary>
      /// Runs the filtered query and writes one line per row. All filter values are first copied
      /// into a second set of fields, the '%' pattern fields are built, and the cursor is opened
      /// with them. Each row is then formatted column by column, following the selector list that
      /// COLUMNSFILE sorted.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINTDATA' Routine */
         returnInSub = false;
         // The Otabiertaswwds fields mirror the dynamic-filter and TF fields one to one. Only
         // these copies and the lV pattern fields built below are handed to the cursor. A new
         // filter must therefore be copied here as well as read in OPENFILE or LOADFILTERS.
         AV136Otabiertaswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV137Otabiertaswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV138Otabiertaswwds_3_otagente1 = AV34OTAgente1;
         AV139Otabiertaswwds_4_othdl1 = AV33OTHDL1;
         AV140Otabiertaswwds_5_otnumero1 = AV35OTNumero1;
         AV141Otabiertaswwds_6_ottipo1 = AV38OTTipo1;
         AV142Otabiertaswwds_7_otmarca1 = AV39OTMarca1;
         AV143Otabiertaswwds_8_otvin1 = AV40OTVIN1;
         AV144Otabiertaswwds_9_otpatente1 = AV41OTPatente1;
         AV145Otabiertaswwds_10_otrutcliente1 = AV118OTRutCliente1;
         AV146Otabiertaswwds_11_otnombrecliente1 = AV119OTNombreCliente1;
         AV147Otabiertaswwds_12_ot_fechacarga1 = AV126OT_FechaCarga1;
         AV148Otabiertaswwds_13_ot_fechacarga_to1 = AV127OT_FechaCarga_To1;
         AV149Otabiertaswwds_14_dynamicfiltersenabled2 = AV42DynamicFiltersEnabled2;
         AV150Otabiertaswwds_15_dynamicfiltersselector2 = AV43DynamicFiltersSelector2;
         AV151Otabiertaswwds_16_dynamicfiltersoperator2 = AV44DynamicFiltersOperator2;
         AV152Otabiertaswwds_17_otagente2 = AV46OTAgente2;
         AV153Otabiertaswwds_18_othdl2 = AV45OTHDL2;
         AV154Otabiertaswwds_19_otnumero2 = AV47OTNumero2;
         AV155Otabiertaswwds_20_ottipo2 = AV50OTTipo2;
         AV156Otabiertaswwds_21_otmarca2 = AV51OTMarca2;
         AV157Otabiertaswwds_22_otvin2 = AV52OTVIN2;
         AV158Otabiertaswwds_23_otpatente2 = AV53OTPatente2;
         AV159Otabiertaswwds_24_otrutcliente2 = AV120OTRutCliente2;
         AV160Otabiertaswwds_25_otnombrecliente2 = AV121OTNombreCliente2;
         AV161Otabiertaswwds_26_ot_fechacarga2 = AV128OT_FechaCarga2;
         AV162Otabiertaswwds_27_ot_fechacarga_to2 = AV129OT_FechaCarga_To2;
         AV163Otabiertaswwds_28_dynamicfiltersenabled3 = AV54DynamicFiltersEnabled3;
         AV164Otabiertaswwds_29_dynamicfiltersselector3 = AV55DynamicFiltersSelector3;
         AV165Otabiertaswwds_30_dynamicfiltersoperator3 = AV56DynamicFiltersOperator3;
         AV166Otabiertaswwds_31_otagente3 = AV58OTAgente3;
         AV167Otabiertaswwds_32_othdl3 = AV57OTHDL3;
         AV168Otabiertaswwds_33_otnumero3 = AV59OTNumero3;
         AV169Otabiertaswwds_34_ottipo3 = AV62OTTipo3;
         AV170Otabiertaswwds_35_otmarca3 = AV63OTMarca3;
         AV171Otabiertaswwds_36_otvin3 = AV64OTVIN3;
         AV172Otabiertaswwds_37_otpatente3 = AV65OTPatente3;
         AV173Otabiertaswwds_38_otrutcliente3 = AV122OTRutCliente3;
         AV174Otabiertaswwds_39_otnombrecliente3 = AV123OTNombreCliente3;
         AV175Otabiertaswwds_40_ot_fechacarga3 = AV130OT_FechaCarga3;
         AV176Otabiertaswwds_41_ot_fechacarga_to3 = AV131OT_FechaCarga_To3;
         AV177Otabiertaswwds_42_tfothdl = AV70TFOTHDL;
         AV178Otabiertaswwds_43_tfothdl_to = AV71TFOTHDL_To;
         AV179Otabiertaswwds_44_tfotagente = AV72TFOTAgente;
         AV180Otabiertaswwds_45_tfotagente_sel = AV73TFOTAgente_Sel;
         AV181Otabiertaswwds_46_tfotnumero = AV74TFOTNumero;
         AV182Otabiertaswwds_47_tfotnumero_sel = AV75TFOTNumero_Sel;
         AV183Otabiertaswwds_48_tfotfechaenvio = AV76TFOTFechaEnvio;
         AV184Otabiertaswwds_49_tfotfechaenvio_to = AV77TFOTFechaEnvio_To;
         AV185Otabiertaswwds_50_tfotfechaingreso = AV78TFOTFechaIngreso;
         AV186Otabiertaswwds_51_tfotfechaingreso_to = AV79TFOTFechaIngreso_To;
         AV187Otabiertaswwds_52_tfotnombretaller = AV80TFOTNombreTaller;
         AV188Otabiertaswwds_53_tfotnombretaller_sel = AV81TFOTNombreTaller_Sel;
         AV189Otabiertaswwds_54_tfotmarca = AV82TFOTMarca;
         AV190Otabiertaswwds_55_tfotmarca_sel = AV83TFOTMarca_Sel;
         AV191Otabiertaswwds_56_tfotvin = AV84TFOTVIN;
         AV192Otabiertaswwds_57_tfotvin_sel = AV85TFOTVIN_Sel;
         AV193Otabiertaswwds_58_tfotpatente = AV86TFOTPatente;
         AV194Otabiertaswwds_59_tfotpatente_sel = AV87TFOTPatente_Sel;
         AV195Otabiertaswwds_60_tfotkilometraje = AV88TFOTKilometraje;
         AV196Otabiertaswwds_61_tfotkilometraje_to = AV89TFOTKilometraje_To;
         AV197Otabiertaswwds_62_tfottipo = AV90TFOTTipo;
         AV198Otabiertaswwds_63_tfottipo_sel = AV91TFOTTipo_Sel;
         AV199Otabiertaswwds_64_tfotrutcliente = AV92TFOTRutCliente;
         AV200Otabiertaswwds_65_tfotrutcliente_sel = AV93TFOTRutCliente_Sel;
         AV201Otabiertaswwds_66_tfotnombrecliente = AV124TFOTNombreCliente;
         AV202Otabiertaswwds_67_tfotnombrecliente_sel = AV125TFOTNombreCliente_Sel;
         AV203Otabiertaswwds_68_tfotnombreasesor = AV94TFOTNombreAsesor;
         AV204Otabiertaswwds_69_tfotnombreasesor_sel = AV95TFOTNombreAsesor_Sel;
         AV205Otabiertaswwds_70_tfot_tgt_aak = AV96TFOT_TGT_AaK;
         AV206Otabiertaswwds_71_tfot_tgt_aak_to = AV97TFOT_TGT_AaK_To;
         AV207Otabiertaswwds_72_tfot_tgt_motor = AV98TFOT_TGT_Motor;
         AV208Otabiertaswwds_73_tfot_tgt_motor_sel = AV99TFOT_TGT_Motor_Sel;
         AV209Otabiertaswwds_74_tfot_tgt_modelo = AV100TFOT_TGT_Modelo;
         AV210Otabiertaswwds_75_tfot_tgt_modelo_sel = AV101TFOT_TGT_Modelo_Sel;
         AV211Otabiertaswwds_76_tfot_tgt_codigomodelo = AV102TFOT_TGT_CodigoModelo;
         AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel = AV103TFOT_TGT_CodigoModelo_Sel;
         AV213Otabiertaswwds_78_tfot_tgt_color = AV104TFOT_TGT_Color;
         AV214Otabiertaswwds_79_tfot_tgt_color_sel = AV105TFOT_TGT_Color_Sel;
         AV215Otabiertaswwds_80_tfot_tgt_comision = AV106TFOT_TGT_Comision;
         AV216Otabiertaswwds_81_tfot_tgt_comision_sel = AV107TFOT_TGT_Comision_Sel;
         AV217Otabiertaswwds_82_tfot_tgt_grupo = AV108TFOT_TGT_Grupo;
         AV218Otabiertaswwds_83_tfot_tgt_grupo_sel = AV109TFOT_TGT_Grupo_Sel;
         AV219Otabiertaswwds_84_tfot_tgt_version = AV110TFOT_TGT_Version;
         AV220Otabiertaswwds_85_tfot_tgt_version_sel = AV111TFOT_TGT_Version_Sel;
         AV221Otabiertaswwds_86_tfot_tgt_vfabfab = AV112TFOT_TGT_VFABFAB;
         AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel = AV113TFOT_TGT_VFABFAB_Sel;
         AV223Otabiertaswwds_88_tfot_fechacarga = AV114TFOT_FechaCarga;
         AV224Otabiertaswwds_89_tfot_fechacarga_to = AV115TFOT_FechaCarga_To;
         AV225Otabiertaswwds_90_tfot_horacarga = AV116TFOT_HoraCarga;
         AV226Otabiertaswwds_91_tfot_horacarga_sel = AV117TFOT_HoraCarga_Sel;
         // dynParam receives, for cursor 0 and before it is executed, every filter value, the row
         // attribute fields, the sort selector and the direction. The trailing integer array is
         // passed as it stands. The list is positional, and each _sel value sits just before its
         // text partner, so entries must not be reordered.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV136Otabiertaswwds_1_dynamicfiltersselector1 ,
                                              AV137Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                              AV138Otabiertaswwds_3_otagente1 ,
                                              AV139Otabiertaswwds_4_othdl1 ,
                                              AV140Otabiertaswwds_5_otnumero1 ,
                                              AV141Otabiertaswwds_6_ottipo1 ,
                                              AV142Otabiertaswwds_7_otmarca1 ,
                                              AV143Otabiertaswwds_8_otvin1 ,
                                              AV144Otabiertaswwds_9_otpatente1 ,
                                              AV145Otabiertaswwds_10_otrutcliente1 ,
                                              AV146Otabiertaswwds_11_otnombrecliente1 ,
                                              AV147Otabiertaswwds_12_ot_fechacarga1 ,
                                              AV148Otabiertaswwds_13_ot_fechacarga_to1 ,
                                              AV149Otabiertaswwds_14_dynamicfiltersenabled2 ,
                                              AV150Otabiertaswwds_15_dynamicfiltersselector2 ,
                                              AV151Otabiertaswwds_16_dynamicfiltersoperator2 ,
                                              AV152Otabiertaswwds_17_otagente2 ,
                                              AV153Otabiertaswwds_18_othdl2 ,
                                              AV154Otabiertaswwds_19_otnumero2 ,
                                              AV155Otabiertaswwds_20_ottipo2 ,
                                              AV156Otabiertaswwds_21_otmarca2 ,
                                              AV157Otabiertaswwds_22_otvin2 ,
                                              AV158Otabiertaswwds_23_otpatente2 ,
                                              AV159Otabiertaswwds_24_otrutcliente2 ,
                                              AV160Otabiertaswwds_25_otnombrecliente2 ,
                                              AV161Otabiertaswwds_26_ot_fechacarga2 ,
                                              AV162Otabiertaswwds_27_ot_fechacarga_to2 ,
                                              AV163Otabiertaswwds_28_dynamicfiltersenabled3 ,
                                              AV164Otabiertaswwds_29_dynamicfiltersselector3 ,
                                              AV165Otabiertaswwds_30_dynamicfiltersoperator3 ,
                                              AV166Otabiertaswwds_31_otagente3 ,
                                              AV167Otabiertaswwds_32_othdl3 ,
                                              AV168Otabiertaswwds_33_otnumero3 ,
                                              AV169Otabiertaswwds_34_ottipo3 ,
                                              AV170Otabiertaswwds_35_otmarca3 ,
                                              AV171Otabiertaswwds_36_otvin3 ,
                                              AV172Otabiertaswwds_37_otpatente3 ,
                                              AV173Otabiertaswwds_38_otrutcliente3 ,
                                              AV174Otabiertaswwds_39_otnombrecliente3 ,
                                              AV175Otabiertaswwds_40_ot_fechacarga3 ,
                                              AV176Otabiertaswwds_41_ot_fechacarga_to3 ,
                                              AV177Otabiertaswwds_42_tfothdl ,
                                              AV178Otabiertaswwds_43_tfothdl_to ,
                                              AV180Otabiertaswwds_45_tfotagente_sel ,
                                              AV179Otabiertaswwds_44_tfotagente ,
                                              AV182Otabiertaswwds_47_tfotnumero_sel ,
                                              AV181Otabiertaswwds_46_tfotnumero ,
                                              AV183Otabiertaswwds_48_tfotfechaenvio ,
                                              AV184Otabiertaswwds_49_tfotfechaenvio_to ,
                                              AV185Otabiertaswwds_50_tfotfechaingreso ,
                                              AV186Otabiertaswwds_51_tfotfechaingreso_to ,
                                              AV188Otabiertaswwds_53_tfotnombretaller_sel ,
                                              AV187Otabiertaswwds_52_tfotnombretaller ,
                                              AV190Otabiertaswwds_55_tfotmarca_sel ,
                                              AV189Otabiertaswwds_54_tfotmarca ,
                                              AV192Otabiertaswwds_57_tfotvin_sel ,
                                              AV191Otabiertaswwds_56_tfotvin ,
                                              AV194Otabiertaswwds_59_tfotpatente_sel ,
                                              AV193Otabiertaswwds_58_tfotpatente ,
                                              AV195Otabiertaswwds_60_tfotkilometraje ,
                                              AV196Otabiertaswwds_61_tfotkilometraje_to ,
                                              AV198Otabiertaswwds_63_tfottipo_sel ,
                                              AV197Otabiertaswwds_62_tfottipo ,
                                              AV200Otabiertaswwds_65_tfotrutcliente_sel ,
                                              AV199Otabiertaswwds_64_tfotrutcliente ,
                                              AV202Otabiertaswwds_67_tfotnombrecliente_sel ,
                                              AV201Otabiertaswwds_66_tfotnombrecliente ,
                                              AV204Otabiertaswwds_69_tfotnombreasesor_sel ,
                                              AV203Otabiertaswwds_68_tfotnombreasesor ,
                                              AV205Otabiertaswwds_70_tfot_tgt_aak ,
                                              AV206Otabiertaswwds_71_tfot_tgt_aak_to ,
                                              AV208Otabiertaswwds_73_tfot_tgt_motor_sel ,
                                              AV207Otabiertaswwds_72_tfot_tgt_motor ,
                                              AV210Otabiertaswwds_75_tfot_tgt_modelo_sel ,
                                              AV209Otabiertaswwds_74_tfot_tgt_modelo ,
                                              AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel ,
                                              AV211Otabiertaswwds_76_tfot_tgt_codigomodelo ,
                                              AV214Otabiertaswwds_79_tfot_tgt_color_sel ,
                                              AV213Otabiertaswwds_78_tfot_tgt_color ,
                                              AV216Otabiertaswwds_81_tfot_tgt_comision_sel ,
                                              AV215Otabiertaswwds_80_tfot_tgt_comision ,
                                              AV218Otabiertaswwds_83_tfot_tgt_grupo_sel ,
                                              AV217Otabiertaswwds_82_tfot_tgt_grupo ,
                                              AV220Otabiertaswwds_85_tfot_tgt_version_sel ,
                                              AV219Otabiertaswwds_84_tfot_tgt_version ,
                                              AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel ,
                                              AV221Otabiertaswwds_86_tfot_tgt_vfabfab ,
                                              AV223Otabiertaswwds_88_tfot_fechacarga ,
                                              AV224Otabiertaswwds_89_tfot_fechacarga_to ,
                                              AV226Otabiertaswwds_91_tfot_horacarga_sel ,
                                              AV225Otabiertaswwds_90_tfot_horacarga ,
                                              A1381OTAgente ,
                                              A1380OTHDL ,
                                              A1382OTNumero ,
                                              A1390OTTipo ,
                                              A1386OTMarca ,
                                              A1387OTVIN ,
                                              A1388OTPatente ,
                                              A1391OTRutCliente ,
                                              A1404OTNombreCliente ,
                                              A1402OT_FechaCarga ,
                                              A1383OTFechaEnvio ,
                                              A1384OTFechaIngreso ,
                                              A1385OTNombreTaller ,
                                              A1389OTKilometraje ,
                                              A1392OTNombreAsesor ,
                                              A1393OT_TGT_AaK ,
                                              A1394OT_TGT_Motor ,
                                              A1395OT_TGT_Modelo ,
                                              A1396OT_TGT_CodigoModelo ,
                                              A1397OT_TGT_Color ,
                                              A1398OT_TGT_Comision ,
                                              A1399OT_TGT_Grupo ,
                                              A1400OT_TGT_Version ,
                                              A1401OT_TGT_VFABFAB ,
                                              A1403OT_HoraCarga ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 3, 8, 8, 10, 2, 3, 8, 8, 10, 2, 3, 8, 8, 3, 3, 8, 8, 8, 8,
                                              4, 4, 8, 8, 8, 8, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10, 10,
                                              4, 10, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10
                                              }
         });
         // Each text filter becomes a prefix pattern. The value is right-trimmed and then padded
         // with '%' to a fixed width. For example, agent "AB" becomes "AB%%%%" at width 6, and an
         // empty agent becomes "%%%%%%".
         lV138Otabiertaswwds_3_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV138Otabiertaswwds_3_otagente1), 6, "%");
         lV140Otabiertaswwds_5_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV140Otabiertaswwds_5_otnumero1), 20, "%");
         lV141Otabiertaswwds_6_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV141Otabiertaswwds_6_ottipo1), 30, "%");
         lV142Otabiertaswwds_7_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV142Otabiertaswwds_7_otmarca1), 20, "%");
         lV143Otabiertaswwds_8_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV143Otabiertaswwds_8_otvin1), 17, "%");
         // Patente takes a single '%' appended instead of padding, so "XY12" becomes "XY12%". The
         // same form is used below for the nombretaller, nombreasesor, motor, color and version
         // filters.
         lV144Otabiertaswwds_9_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV144Otabiertaswwds_9_otpatente1), "%", "");
         // Padding widths differ per field: 6 for agent, 20 for numero, 30 for tipo, 20 for marca,
         // 17 for VIN, 12 for rut and 100 for client name. These widths repeat for slots 2 and 3
         // and for the TF fields. The TF fields add 100 for modelo, 8 for codigomodelo, 10 for
         // comision, 20 for grupo, 2 for vfabfab and 8 for horacarga.
         lV145Otabiertaswwds_10_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV145Otabiertaswwds_10_otrutcliente1), 12, "%");
         lV146Otabiertaswwds_11_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV146Otabiertaswwds_11_otnombrecliente1), 100, "%");
         lV152Otabiertaswwds_17_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV152Otabiertaswwds_17_otagente2), 6, "%");
         lV154Otabiertaswwds_19_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV154Otabiertaswwds_19_otnumero2), 20, "%");
         lV155Otabiertaswwds_20_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV155Otabiertaswwds_20_ottipo2), 30, "%");
         lV156Otabiertaswwds_21_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV156Otabiertaswwds_21_otmarca2), 20, "%");
         lV157Otabiertaswwds_22_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV157Otabiertaswwds_22_otvin2), 17, "%");
         lV158Otabiertaswwds_23_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV158Otabiertaswwds_23_otpatente2), "%", "");
         lV159Otabiertaswwds_24_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV159Otabiertaswwds_24_otrutcliente2), 12, "%");
         lV160Otabiertaswwds_25_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV160Otabiertaswwds_25_otnombrecliente2), 100, "%");
         lV166Otabiertaswwds_31_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV166Otabiertaswwds_31_otagente3), 6, "%");
         lV168Otabiertaswwds_33_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV168Otabiertaswwds_33_otnumero3), 20, "%");
         lV169Otabiertaswwds_34_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV169Otabiertaswwds_34_ottipo3), 30, "%");
         lV170Otabiertaswwds_35_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV170Otabiertaswwds_35_otmarca3), 20, "%");
         lV171Otabiertaswwds_36_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV171Otabiertaswwds_36_otvin3), 17, "%");
         lV172Otabiertaswwds_37_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV172Otabiertaswwds_37_otpatente3), "%", "");
         lV173Otabiertaswwds_38_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_38_otrutcliente3), 12, "%");
         lV174Otabiertaswwds_39_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_39_otnombrecliente3), 100, "%");
         lV179Otabiertaswwds_44_tfotagente = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_44_tfotagente), 6, "%");
         lV181Otabiertaswwds_46_tfotnumero = StringUtil.PadR( StringUtil.RTrim( AV181Otabiertaswwds_46_tfotnumero), 20, "%");
         lV187Otabiertaswwds_52_tfotnombretaller = StringUtil.Concat( StringUtil.RTrim( AV187Otabiertaswwds_52_tfotnombretaller), "%", "");
         lV189Otabiertaswwds_54_tfotmarca = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_54_tfotmarca), 20, "%");
         lV191Otabiertaswwds_56_tfotvin = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_56_tfotvin), 17, "%");
         lV193Otabiertaswwds_58_tfotpatente = StringUtil.Concat( StringUtil.RTrim( AV193Otabiertaswwds_58_tfotpatente), "%", "");
         lV197Otabiertaswwds_62_tfottipo = StringUtil.PadR( StringUtil.RTrim( AV197Otabiertaswwds_62_tfottipo), 30, "%");
         lV199Otabiertaswwds_64_tfotrutcliente = StringUtil.PadR( StringUtil.RTrim( AV199Otabiertaswwds_64_tfotrutcliente), 12, "%");
         lV201Otabiertaswwds_66_tfotnombrecliente = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_66_tfotnombrecliente), 100, "%");
         lV203Otabiertaswwds_68_tfotnombreasesor = StringUtil.Concat( StringUtil.RTrim( AV203Otabiertaswwds_68_tfotnombreasesor), "%", "");
         lV207Otabiertaswwds_72_tfot_tgt_motor = StringUtil.Concat( StringUtil.RTrim( AV207Otabiertaswwds_72_tfot_tgt_motor), "%", "");
         lV209Otabiertaswwds_74_tfot_tgt_modelo = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_74_tfot_tgt_modelo), 100, "%");
         lV211Otabiertaswwds_76_tfot_tgt_codigomodelo = StringUtil.PadR( StringUtil.RTrim( AV211Otabiertaswwds_76_tfot_tgt_codigomodelo), 8, "%");
         lV213Otabiertaswwds_78_tfot_tgt_color = StringUtil.Concat( StringUtil.RTrim( AV213Otabiertaswwds_78_tfot_tgt_color), "%", "");
         lV215Otabiertaswwds_80_tfot_tgt_comision = StringUtil.PadR( StringUtil.RTrim( AV215Otabiertaswwds_80_tfot_tgt_comision), 10, "%");
         lV217Otabiertaswwds_82_tfot_tgt_grupo = StringUtil.PadR( StringUtil.RTrim( AV217Otabiertaswwds_82_tfot_tgt_grupo), 20, "%");
         lV219Otabiertaswwds_84_tfot_tgt_version = StringUtil.Concat( StringUtil.RTrim( AV219Otabiertaswwds_84_tfot_tgt_version), "%", "");
         lV221Otabiertaswwds_86_tfot_tgt_vfabfab = StringUtil.PadR( StringUtil.RTrim( AV221Otabiertaswwds_86_tfot_tgt_vfabfab), 2, "%");
         lV225Otabiertaswwds_90_tfot_horacarga = StringUtil.PadR( StringUtil.RTrim( AV225Otabiertaswwds_90_tfot_horacarga), 8, "%");
         /* Using cursor P00DS2 */
         pr_default.execute(0, new Object[] {lV138Otabiertaswwds_3_otagente1, lV138Otabiertaswwds_3_otagente1, AV139Otabiertaswwds_4_othdl1, AV139Otabiertaswwds_4_othdl1, AV139Otabiertaswwds_4_othdl1, lV140Otabiertaswwds_5_otnumero1, lV140Otabiertaswwds_5_otnumero1, lV141Otabiertaswwds_6_ottipo1, lV141Otabiertaswwds_6_ottipo1, lV142Otabiertaswwds_7_otmarca1, lV142Otabiertaswwds_7_otmarca1, lV143Otabiertaswwds_8_otvin1, lV143Otabiertaswwds_8_otvin1, lV144Otabiertaswwds_9_otpatente1, lV144Otabiertaswwds_9_otpatente1, lV145Otabiertaswwds_10_otrutcliente1, lV145Otabiertaswwds_10_otrutcliente1, lV146Otabiertaswwds_11_otnombrecliente1, lV146Otabiertaswwds_11_otnombrecliente1, AV147Otabiertaswwds_12_ot_fechacarga1, AV147Otabiertaswwds_12_ot_fechacarga1, AV147Otabiertaswwds_12_ot_fechacarga1, AV147Otabiertaswwds_12_ot_fechacarga1, AV148Otabiertaswwds_13_ot_fechacarga_to1, lV152Otabiertaswwds_17_otagente2, lV152Otabiertaswwds_17_otagente2, AV153Otabiertaswwds_18_othdl2, AV153Otabiertaswwds_18_othdl2, AV153Otabiertaswwds_18_othdl2, lV154Otabiertaswwds_19_otnumero2, lV154Otabiertaswwds_19_otnumero2, lV155Otabiertaswwds_20_ottipo2, lV155Otabiertaswwds_20_ottipo2, lV156Otabiertaswwds_21_otmarca2, lV156Otabiertaswwds_21_otmarca2, lV157Otabiertaswwds_22_otvin2, lV157Otabiertaswwds_22_otvin2, lV158Otabiertaswwds_23_otpatente2, lV158Otabiertaswwds_23_otpatente2, lV159Otabiertaswwds_24_otrutcliente2, lV159Otabiertaswwds_24_otrutcliente2, lV160Otabiertaswwds_25_otnombrecliente2, lV160Otabiertaswwds_25_otnombrecliente2, AV161Otabiertaswwds_26_ot_fechacarga2, AV161Otabiertaswwds_26_ot_fechacarga2, AV161Otabiertaswwds_26_ot_fechacarga2, AV161Otabiertaswwds_26_ot_fechacarga2, AV162Otabiertaswwds_27_ot_fechacarga_to2, lV166Otabiertaswwds_31_otagente3, lV166Otabiertaswwds_31_otagente3, AV167Otabiertaswwds_32_othdl3, AV167Otabiertaswwds_32_othdl3, AV167Otabiertaswwds_32_othdl3, lV168Otabiertaswwds_33_otnumero3, lV168Otabiertaswwds_33_otnumero3, lV169Otabiertaswwds_34_ottipo3, lV169Otabiertaswwds_34_ottipo3, lV170Otabiertaswwds_35_otmarca3, lV170Otabiertaswwds_35_otmarca3, lV171Otabiertaswwds_36_otvin3, lV171Otabiertaswwds_36_otvin3, lV172Otabiertaswwds_37_otpatente3, lV172Otabiertaswwds_37_otpatente3, lV173Otabiertaswwds_38_otrutcliente3, lV173Otabiertaswwds_38_otrutcliente3, lV174Otabiertaswwds_39_otnombrecliente3, lV174Otabiertaswwds_39_otnombrecliente3, AV175Otabiertaswwds_40_ot_fechacarga3, AV175Otabiertaswwds_40_ot_fechacarga3, AV175Otabiertaswwds_40_ot_fechacarga3, AV175Otabiertaswwds_40_ot_fechacarga3, AV176Otabiertaswwds_41_ot_fechacarga_to3, AV177Otabiertaswwds_42_tfothdl, AV178Otabiertaswwds_43_tfothdl_to, lV179Otabiertaswwds_44_tfotagente, AV180Otabiertaswwds_45_tfotagente_sel, lV181Otabiertaswwds_46_tfotnumero, AV182Otabiertaswwds_47_tfotnumero_sel, AV183Otabiertaswwds_48_tfotfechaenvio, AV184Otabiertaswwds_49_tfotfechaenvio_to, AV185Otabiertaswwds_50_tfotfechaingreso, AV186Otabiertaswwds_51_tfotfechaingreso_to, lV187Otabiertaswwds_52_tfotnombretaller, AV188Otabiertaswwds_53_tfotnombretaller_sel, lV189Otabiertaswwds_54_tfotmarca, AV190Otabiertaswwds_55_tfotmarca_sel, lV191Otabiertaswwds_56_tfotvin, AV192Otabiertaswwds_57_tfotvin_sel, lV193Otabiertaswwds_58_tfotpatente, AV194Otabiertaswwds_59_tfotpatente_sel, AV195Otabiertaswwds_60_tfotkilometraje, AV196Otabiertaswwds_61_tfotkilometraje_to, lV197Otabiertaswwds_62_tfottipo, AV198Otabiertaswwds_63_tfottipo_sel, lV199Otabiertaswwds_64_tfotrutcliente, AV200Otabiertaswwds_65_tfotrutcliente_sel, lV201Otabiertaswwds_66_tfotnombrecliente, AV202Otabiertaswwds_67_tfotnombrecliente_sel, lV203Otabiertaswwds_68_tfotnombreasesor, AV204Otabiertaswwds_69_tfotnombreasesor_sel, AV205Otabiertaswwds_70_tfot_tgt_aak, AV206Otabiertaswwds_71_tfot_tgt_aak_to, lV207Otabiertaswwds_72_tfot_tgt_motor, AV208Otabiertaswwds_73_tfot_tgt_motor_sel, lV209Otabiertaswwds_74_tfot_tgt_modelo, AV210Otabiertaswwds_75_tfot_tgt_modelo_sel, lV211Otabiertaswwds_76_tfot_tgt_codigomodelo, AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel, lV213Otabiertaswwds_78_tfot_tgt_color, AV214Otabiertaswwds_79_tfot_tgt_color_sel, lV215Otabiertaswwds_80_tfot_tgt_comision, AV216Otabiertaswwds_81_tfot_tgt_comision_sel, lV217Otabiertaswwds_82_tfot_tgt_grupo, AV218Otabiertaswwds_83_tfot_tgt_grupo_sel, lV219Otabiertaswwds_84_tfot_tgt_version, AV220Otabiertaswwds_85_tfot_tgt_version_sel, lV221Otabiertaswwds_86_tfot_tgt_vfabfab, AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel, AV223Otabiertaswwds_88_tfot_fechacarga, AV224Otabiertaswwds_89_tfot_fechacarga_to, lV225Otabiertaswwds_90_tfot_horacarga, AV226Otabiertaswwds_91_tfot_horacarga_sel});
         // The cursor was just opened with positional values, several of them passed two to four
         // times (each slot's HDL and date start, for example), so their order must match what the
         // cursor expects. The loop runs while getStatus(0) differs from 101. Each pass handles
         // the row already fetched and ends with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // After each fetch the provider holds the row in element 0 of the P00DS2 arrays
            // registered in initialize. Each value is copied into its A field together with its n
            // flag. OTNumero, OTHDL and OTAgente have no n flag.
            A1403OT_HoraCarga = P00DS2_A1403OT_HoraCarga[0];
            n1403OT_HoraCarga = P00DS2_n1403OT_HoraCarga[0];
            A1401OT_TGT_VFABFAB = P00DS2_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = P00DS2_n1401OT_TGT_VFABFAB[0];
            A1400OT_TGT_Version = P00DS2_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = P00DS2_n1400OT_TGT_Version[0];
            A1399OT_TGT_Grupo = P00DS2_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = P00DS2_n1399OT_TGT_Grupo[0];
            A1398OT_TGT_Comision = P00DS2_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = P00DS2_n1398OT_TGT_Comision[0];
            A1397OT_TGT_Color = P00DS2_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = P00DS2_n1397OT_TGT_Color[0];
            A1396OT_TGT_CodigoModelo = P00DS2_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = P00DS2_n1396OT_TGT_CodigoModelo[0];
            A1395OT_TGT_Modelo = P00DS2_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = P00DS2_n1395OT_TGT_Modelo[0];
            A1394OT_TGT_Motor = P00DS2_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = P00DS2_n1394OT_TGT_Motor[0];
            A1393OT_TGT_AaK = P00DS2_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = P00DS2_n1393OT_TGT_AaK[0];
            A1392OTNombreAsesor = P00DS2_A1392OTNombreAsesor[0];
            n1392OTNombreAsesor = P00DS2_n1392OTNombreAsesor[0];
            A1389OTKilometraje = P00DS2_A1389OTKilometraje[0];
            n1389OTKilometraje = P00DS2_n1389OTKilometraje[0];
            A1385OTNombreTaller = P00DS2_A1385OTNombreTaller[0];
            n1385OTNombreTaller = P00DS2_n1385OTNombreTaller[0];
            A1384OTFechaIngreso = P00DS2_A1384OTFechaIngreso[0];
            n1384OTFechaIngreso = P00DS2_n1384OTFechaIngreso[0];
            A1383OTFechaEnvio = P00DS2_A1383OTFechaEnvio[0];
            n1383OTFechaEnvio = P00DS2_n1383OTFechaEnvio[0];
            A1402OT_FechaCarga = P00DS2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00DS2_n1402OT_FechaCarga[0];
            A1404OTNombreCliente = P00DS2_A1404OTNombreCliente[0];
            n1404OTNombreCliente = P00DS2_n1404OTNombreCliente[0];
            A1391OTRutCliente = P00DS2_A1391OTRutCliente[0];
            n1391OTRutCliente = P00DS2_n1391OTRutCliente[0];
            A1388OTPatente = P00DS2_A1388OTPatente[0];
            n1388OTPatente = P00DS2_n1388OTPatente[0];
            A1387OTVIN = P00DS2_A1387OTVIN[0];
            n1387OTVIN = P00DS2_n1387OTVIN[0];
            A1386OTMarca = P00DS2_A1386OTMarca[0];
            n1386OTMarca = P00DS2_n1386OTMarca[0];
            A1390OTTipo = P00DS2_A1390OTTipo[0];
            n1390OTTipo = P00DS2_n1390OTTipo[0];
            A1382OTNumero = P00DS2_A1382OTNumero[0];
            A1380OTHDL = P00DS2_A1380OTHDL[0];
            A1381OTAgente = P00DS2_A1381OTAgente[0];
            // The line text and the visible-cell count start fresh for every row, so nothing from
            // the previous row carries into the next.
            AV15TextFileLine = "";
            AV25VisibleColumnCount = 0;
            /* Execute user subroutine: 'CREATECOLUMNFILE' */
            S172 ();
            // CREATECOLUMNFILE runs before each row's cells are built. If it sets returnInSub, the
            // cursor is closed before leaving so it is not left open, and returnInSub stays true
            // so executePrivate stops.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Columns are walked in the order COLUMNSFILE sorted them. Hidden columns add nothing
            // and are not counted.
            AV227GXV2 = 1;
            while ( AV227GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = AV16ColumnsSelector.gxTpr_Columns.Item(AV227GXV2);
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A ';' goes before every visible value but the row's first, blank or not, so
                  // each value stays under its heading. For example, cells "", "AB" give ";AB".
                  if ( AV25VisibleColumnCount > 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // Each visible column is matched by its exact Columnname. A name with no branch
                  // below still gets its separator and its count, which leaves an empty cell so
                  // that later values stay under their headings.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTHDL") == 0 )
                  {
                     // Numbers are written by Str with a fixed width and no decimals, so they come
                     // out right-aligned with leading spaces. For example, HDL 42 at width 6 gives
                     // "    42".
                     AV15TextFileLine += StringUtil.Str( A1380OTHDL, 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTAgente") == 0 )
                  {
                     // Any ';' inside the value becomes ',' first so it cannot split the field:
                     // "A;B" is passed as "A,B".
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1381OTAgente, ";", ","), out  GXt_char2) ;
                     // The text comes back through GXt_char2, a scratch field that every text
                     // column overwrites. That is why it is appended immediately after each call.
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNumero") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1382OTNumero, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTFechaEnvio") == 0 )
                  {
                     // Dates are written by DToC with format code 2 and '/' as the separator, the
                     // same code used when the date filters were read.
                     AV15TextFileLine += context.localUtil.DToC( A1383OTFechaEnvio, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTFechaIngreso") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1384OTFechaIngreso, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreTaller") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1385OTNombreTaller, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTMarca") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1386OTMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTVIN") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1387OTVIN, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTPatente") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1388OTPatente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTKilometraje") == 0 )
                  {
                     // Kilometraje uses width 10, so 15000 is written as "     15000".
                     AV15TextFileLine += StringUtil.Str( A1389OTKilometraje, 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTTipo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1390OTTipo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTRutCliente") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1391OTRutCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreCliente") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1404OTNombreCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreAsesor") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1392OTNombreAsesor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_AaK") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1393OT_TGT_AaK, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Motor") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1394OT_TGT_Motor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Modelo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1395OT_TGT_Modelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_CodigoModelo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1396OT_TGT_CodigoModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Color") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1397OT_TGT_Color, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Comision") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1398OT_TGT_Comision, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Grupo") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1399OT_TGT_Grupo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Version") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1400OT_TGT_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_VFABFAB") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1401OT_TGT_VFABFAB, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_FechaCarga") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1402OT_FechaCarga, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_HoraCarga") == 0 )
                  {
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1403OT_HoraCarga, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  // This counts the row's visible cells; it is reset for each row.
                  AV25VisibleColumnCount = AV25VisibleColumnCount+1;
               }
               AV227GXV2 = AV227GXV2+1;
            }
            /* Execute user subroutine: 'ENDCREATECOLUMNFILE' */
            S182 ();
            // ENDCREATECOLUMNFILE runs after the row's cells are built and before the line is
            // written. A true returnInSub from it closes the cursor and stops the export the same
            // way as the hook before the cells.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Every fetched row gives one line. When no column is visible, that line is empty.
            // readNext then fetches the next row into the P00DS2 buffers for the next pass.
            AV11TextFile.WriteLine(AV15TextFileLine);
            pr_default.readNext(0);
         }
         // The cursor is closed once the loop ends, before control returns to executePrivate and
         // FINISH.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the file and, when its error code is zero, attaches it to the HTTP response as a
      /// download named OTAbiertasWWExportCSV.csv. The download name stays the same whatever random
      /// name the file was stored under.
      /// </summary>
      protected void S191( )
      {
         /* 'FINISH' Routine */
         returnInSub = false;
         // Closing comes before AddFile so the written lines are complete when the response takes
         // the file. The error handler then checks whether closing itself failed.
         AV11TextFile.Close();
         /* Execute user subroutine: 'HANDLEERROR' */
         S121 ();
         if (returnInSub) return;
         if ( AV11TextFile.ErrCode == 0 )
         {
            // For ajax requests both headers are skipped, but the file is still added to the
            // response below. The two checks test the same condition.
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=OTAbiertasWWExportCSV.csv");
            }
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// Shared error check, called after Create, OpenWrite and Close. When the file reports a
      /// nonzero error code, it clears the file name, closes the file, writes the error description
      /// as the response body, sets nUserReturn to 1, follows any pending redirect and sets
      /// returnInSub. With a zero code it only clears returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'HANDLEERROR' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            AV12Filename = "";
            // The message is taken before Close, so the description shown is the one from the
            // failing call.
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            AV11TextFile.Close();
            AV28HttpResponse.AddString(AV13ErrorMessage);
            context.nUserReturn = 1;
            if (context.WillRedirect()) {
               context.Redirect(context.wjLoc);
               context.wjLoc = "";
            }
            // Setting returnInSub makes the calling step return at once. executePrivate then sees
            // the flag, runs cleanup and skips every later step.
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Builds the default column list: 25 columns, each added as visible, in the order they
      /// appear below. When a saved user setting exists under OTAbiertasWWColumnsSelector, it is
      /// parsed into AV17ColumnsSelectorAux. That parsed list and the default list are then passed
      /// together, both by reference, to wwp_columnselector_updatecolumns.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADCOLUMNSFROMGRID' Routine */
         returnInSub = false;
         // A new selector replaces the one created in initialize, so the entries below are added
         // to a fresh object rather than appended to a parsed list.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call passes the column name that PRINTDATA matches and the heading written to the
         // file. A new column needs an entry here and a branch in PRINTDATA with exactly the same
         // name, or its cells stay empty.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTHDL", "", "HDL", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTAgente", "", "Agente", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNumero", "", "Numero", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTFechaEnvio", "", "Fecha Envio", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTFechaIngreso", "", "Fecha Ingreso", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreTaller", "", "Nombre Taller", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTMarca", "", "Marca", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTVIN", "", "VIN", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTPatente", "", "Patente", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTKilometraje", "", "Kilometraje", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTTipo", "", "Tipo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTRutCliente", "", "Rut Cliente", true, "") ;
         // OTNombreCliente is headed "Cliente". The heading text does not have to match the column
         // name, because only the name is compared when rows are written.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreCliente", "", "Cliente", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreAsesor", "", "Nombre Asesor", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_AaK", "", "AaK", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Motor", "", "Motor", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Modelo", "", "Modelo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_CodigoModelo", "", "Codigo Modelo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Color", "", "Color", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Comision", "", "Comision", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Grupo", "", "Grupo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Version", "", "Version", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_VFABFAB", "", "VFABFAB", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_FechaCarga", "", "Fecha Carga", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_HoraCarga", "", "Hora Carga", true, "") ;
         // Saved settings are read under the same key that COLUMNSFILE checks in the session, so
         // both sources refer to the same column list.
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "OTAbiertasWWColumnsSelector", out  AV21UserCustomValue) ;
         // A blank saved value leaves the 25 default columns exactly as added above, all visible.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the grid's ordering and filters. The state XML comes from the session under
      /// OTAbiertasWWGridState, or from loadgridstate when the session has none. Each named filter
      /// value is then copied into its TF field, and finally LOADFILTERS reads the dynamic filters
      /// from the same state.
      /// </summary>
      protected void S201( )
      {
         /* 'OPENFILE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV20Session.Get("OTAbiertasWWGridState"), "") == 0 )
         {
            AV68GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "OTAbiertasWWGridState"), null, "", "");
         }
         else
         {
            AV68GridState.FromXml(AV20Session.Get("OTAbiertasWWGridState"), null, "", "");
         }
         // The sort selector and its direction are taken as stored. They are only forwarded to
         // dynParam in PRINTDATA, so the rows come out in the grid's current order.
         AV29OrderedBy = AV68GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV68GridState.gxTpr_Ordereddsc;
         AV228GXV3 = 1;
         // Filter values are matched by exact name. Unknown names are skipped. If a name repeats,
         // the last one wins, because each match overwrites its field.
         while ( AV228GXV3 <= AV68GridState.gxTpr_Filtervalues.Count )
         {
            AV69GridStateFilterValue = AV68GridState.gxTpr_Filtervalues.Item(AV228GXV3);
            if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTHDL") == 0 )
            {
               // Range filters take both ends from one entry: Value "5" and Valueto "20" give
               // AV70TFOTHDL 5 and AV71TFOTHDL_To 20. Any fraction is dropped by the int cast.
               AV70TFOTHDL = (int)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Value, "."));
               AV71TFOTHDL_To = (int)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTAGENTE") == 0 )
            {
               AV72TFOTAgente = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTAGENTE_SEL") == 0 )
            {
               // _SEL names fill a field separate from the plain text filter of the same column.
               // Both are passed to the query, each _sel value just before its text partner.
               AV73TFOTAgente_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNUMERO") == 0 )
            {
               AV74TFOTNumero = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNUMERO_SEL") == 0 )
            {
               AV75TFOTNumero_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTFECHAENVIO") == 0 )
            {
               AV76TFOTFechaEnvio = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
               AV77TFOTFechaEnvio_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTFECHAINGRESO") == 0 )
            {
               AV78TFOTFechaIngreso = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
               AV79TFOTFechaIngreso_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER") == 0 )
            {
               AV80TFOTNombreTaller = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER_SEL") == 0 )
            {
               AV81TFOTNombreTaller_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTMARCA") == 0 )
            {
               AV82TFOTMarca = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTMARCA_SEL") == 0 )
            {
               AV83TFOTMarca_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTVIN") == 0 )
            {
               AV84TFOTVIN = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTVIN_SEL") == 0 )
            {
               AV85TFOTVIN_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTPATENTE") == 0 )
            {
               AV86TFOTPatente = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTPATENTE_SEL") == 0 )
            {
               AV87TFOTPatente_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTKILOMETRAJE") == 0 )
            {
               // Kilometraje is cast to long, which matches the long type of the
               // A1389OTKilometraje attribute it is compared with.
               AV88TFOTKilometraje = (long)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Value, "."));
               AV89TFOTKilometraje_To = (long)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTTIPO") == 0 )
            {
               AV90TFOTTipo = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTTIPO_SEL") == 0 )
            {
               AV91TFOTTipo_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE") == 0 )
            {
               AV92TFOTRutCliente = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE_SEL") == 0 )
            {
               AV93TFOTRutCliente_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE") == 0 )
            {
               AV124TFOTNombreCliente = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE_SEL") == 0 )
            {
               AV125TFOTNombreCliente_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR") == 0 )
            {
               AV94TFOTNombreAsesor = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR_SEL") == 0 )
            {
               AV95TFOTNombreAsesor_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_AAK") == 0 )
            {
               // Like the other dates, both ends of this range use format code 2. Value fills AV96
               // and Valueto fills AV97.
               AV96TFOT_TGT_AaK = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
               AV97TFOT_TGT_AaK_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR") == 0 )
            {
               AV98TFOT_TGT_Motor = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR_SEL") == 0 )
            {
               AV99TFOT_TGT_Motor_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO") == 0 )
            {
               AV100TFOT_TGT_Modelo = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO_SEL") == 0 )
            {
               AV101TFOT_TGT_Modelo_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO") == 0 )
            {
               AV102TFOT_TGT_CodigoModelo = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO_SEL") == 0 )
            {
               AV103TFOT_TGT_CodigoModelo_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR") == 0 )
            {
               AV104TFOT_TGT_Color = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR_SEL") == 0 )
            {
               AV105TFOT_TGT_Color_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION") == 0 )
            {
               AV106TFOT_TGT_Comision = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION_SEL") == 0 )
            {
               AV107TFOT_TGT_Comision_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO") == 0 )
            {
               AV108TFOT_TGT_Grupo = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO_SEL") == 0 )
            {
               AV109TFOT_TGT_Grupo_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION") == 0 )
            {
               AV110TFOT_TGT_Version = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION_SEL") == 0 )
            {
               AV111TFOT_TGT_Version_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB") == 0 )
            {
               AV112TFOT_TGT_VFABFAB = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB_SEL") == 0 )
            {
               AV113TFOT_TGT_VFABFAB_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_FECHACARGA") == 0 )
            {
               AV114TFOT_FechaCarga = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
               AV115TFOT_FechaCarga_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA") == 0 )
            {
               AV116TFOT_HoraCarga = AV69GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA_SEL") == 0 )
            {
               AV117TFOT_HoraCarga_Sel = AV69GridStateFilterValue.gxTpr_Value;
            }
            AV228GXV3 = AV228GXV3+1;
         }
         /* Execute user subroutine: 'LOADFILTERS' */
         S131 ();
         // LOADFILTERS runs last, after AV68GridState has been filled above, because it reads that
         // state's dynamic filters.
         if (returnInSub) return;
      }

      /// <summary>
      /// Per-row hook that runs before a row's cells are built. It only clears returnInSub, so
      /// PRINTDATA's check after it finds the flag false.
      /// </summary>
      protected void S172( )
      {
         /* 'CREATECOLUMNFILE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Per-row hook that runs after a row's cells are built and before the line is written. It
      /// only clears returnInSub.
      /// </summary>
      protected void S182( )
      {
         /* 'ENDCREATECOLUMNFILE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources in a fixed order: open cursors first, then the base state, then the
      /// connections, and last ExitApp. Connections are closed only when this instance built its
      /// own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to an empty string, DateTime.MinValue or a new object, and registers
      /// the one-element P00DS2 buffers with the data provider for cursor 0. Because execute and
      /// webExecute both call it, each run starts from these values.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV12Filename = "";
         // The file object is rooted at context.GetPhysicalPath(). CREATEFILE sets only the name
         // later.
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         AV68GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV66GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV31DynamicFiltersSelector1 = "";
         AV34OTAgente1 = "";
         AV35OTNumero1 = "";
         AV38OTTipo1 = "";
         AV39OTMarca1 = "";
         AV40OTVIN1 = "";
         AV41OTPatente1 = "";
         AV118OTRutCliente1 = "";
         AV119OTNombreCliente1 = "";
         AV126OT_FechaCarga1 = DateTime.MinValue;
         AV127OT_FechaCarga_To1 = DateTime.MinValue;
         AV43DynamicFiltersSelector2 = "";
         AV46OTAgente2 = "";
         AV47OTNumero2 = "";
         AV50OTTipo2 = "";
         AV51OTMarca2 = "";
         AV52OTVIN2 = "";
         AV53OTPatente2 = "";
         AV120OTRutCliente2 = "";
         AV121OTNombreCliente2 = "";
         AV128OT_FechaCarga2 = DateTime.MinValue;
         AV129OT_FechaCarga_To2 = DateTime.MinValue;
         AV55DynamicFiltersSelector3 = "";
         AV58OTAgente3 = "";
         AV59OTNumero3 = "";
         AV62OTTipo3 = "";
         AV63OTMarca3 = "";
         AV64OTVIN3 = "";
         AV65OTPatente3 = "";
         AV122OTRutCliente3 = "";
         AV123OTNombreCliente3 = "";
         AV130OT_FechaCarga3 = DateTime.MinValue;
         AV131OT_FechaCarga_To3 = DateTime.MinValue;
         AV15TextFileLine = "";
         // The session is captured once here. COLUMNSFILE and OPENFILE both read from it.
         AV20Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV136Otabiertaswwds_1_dynamicfiltersselector1 = "";
         AV138Otabiertaswwds_3_otagente1 = "";
         AV140Otabiertaswwds_5_otnumero1 = "";
         AV141Otabiertaswwds_6_ottipo1 = "";
         AV142Otabiertaswwds_7_otmarca1 = "";
         AV143Otabiertaswwds_8_otvin1 = "";
         AV144Otabiertaswwds_9_otpatente1 = "";
         AV145Otabiertaswwds_10_otrutcliente1 = "";
         AV146Otabiertaswwds_11_otnombrecliente1 = "";
         AV147Otabiertaswwds_12_ot_fechacarga1 = DateTime.MinValue;
         AV148Otabiertaswwds_13_ot_fechacarga_to1 = DateTime.MinValue;
         AV150Otabiertaswwds_15_dynamicfiltersselector2 = "";
         AV152Otabiertaswwds_17_otagente2 = "";
         AV154Otabiertaswwds_19_otnumero2 = "";
         AV155Otabiertaswwds_20_ottipo2 = "";
         AV156Otabiertaswwds_21_otmarca2 = "";
         AV157Otabiertaswwds_22_otvin2 = "";
         AV158Otabiertaswwds_23_otpatente2 = "";
         AV159Otabiertaswwds_24_otrutcliente2 = "";
         AV160Otabiertaswwds_25_otnombrecliente2 = "";
         AV161Otabiertaswwds_26_ot_fechacarga2 = DateTime.MinValue;
         AV162Otabiertaswwds_27_ot_fechacarga_to2 = DateTime.MinValue;
         AV164Otabiertaswwds_29_dynamicfiltersselector3 = "";
         AV166Otabiertaswwds_31_otagente3 = "";
         AV168Otabiertaswwds_33_otnumero3 = "";
         AV169Otabiertaswwds_34_ottipo3 = "";
         AV170Otabiertaswwds_35_otmarca3 = "";
         AV171Otabiertaswwds_36_otvin3 = "";
         AV172Otabiertaswwds_37_otpatente3 = "";
         AV173Otabiertaswwds_38_otrutcliente3 = "";
         AV174Otabiertaswwds_39_otnombrecliente3 = "";
         AV175Otabiertaswwds_40_ot_fechacarga3 = DateTime.MinValue;
         AV176Otabiertaswwds_41_ot_fechacarga_to3 = DateTime.MinValue;
         AV179Otabiertaswwds_44_tfotagente = "";
         AV72TFOTAgente = "";
         AV180Otabiertaswwds_45_tfotagente_sel = "";
         AV73TFOTAgente_Sel = "";
         AV181Otabiertaswwds_46_tfotnumero = "";
         AV74TFOTNumero = "";
         AV182Otabiertaswwds_47_tfotnumero_sel = "";
         AV75TFOTNumero_Sel = "";
         AV183Otabiertaswwds_48_tfotfechaenvio = DateTime.MinValue;
         AV76TFOTFechaEnvio = DateTime.MinValue;
         AV184Otabiertaswwds_49_tfotfechaenvio_to = DateTime.MinValue;
         AV77TFOTFechaEnvio_To = DateTime.MinValue;
         AV185Otabiertaswwds_50_tfotfechaingreso = DateTime.MinValue;
         AV78TFOTFechaIngreso = DateTime.MinValue;
         AV186Otabiertaswwds_51_tfotfechaingreso_to = DateTime.MinValue;
         AV79TFOTFechaIngreso_To = DateTime.MinValue;
         AV187Otabiertaswwds_52_tfotnombretaller = "";
         AV80TFOTNombreTaller = "";
         AV188Otabiertaswwds_53_tfotnombretaller_sel = "";
         AV81TFOTNombreTaller_Sel = "";
         AV189Otabiertaswwds_54_tfotmarca = "";
         AV82TFOTMarca = "";
         AV190Otabiertaswwds_55_tfotmarca_sel = "";
         AV83TFOTMarca_Sel = "";
         AV191Otabiertaswwds_56_tfotvin = "";
         AV84TFOTVIN = "";
         AV192Otabiertaswwds_57_tfotvin_sel = "";
         AV85TFOTVIN_Sel = "";
         AV193Otabiertaswwds_58_tfotpatente = "";
         AV86TFOTPatente = "";
         AV194Otabiertaswwds_59_tfotpatente_sel = "";
         AV87TFOTPatente_Sel = "";
         AV197Otabiertaswwds_62_tfottipo = "";
         AV90TFOTTipo = "";
         AV198Otabiertaswwds_63_tfottipo_sel = "";
         AV91TFOTTipo_Sel = "";
         AV199Otabiertaswwds_64_tfotrutcliente = "";
         AV92TFOTRutCliente = "";
         AV200Otabiertaswwds_65_tfotrutcliente_sel = "";
         AV93TFOTRutCliente_Sel = "";
         AV201Otabiertaswwds_66_tfotnombrecliente = "";
         AV124TFOTNombreCliente = "";
         AV202Otabiertaswwds_67_tfotnombrecliente_sel = "";
         AV125TFOTNombreCliente_Sel = "";
         AV203Otabiertaswwds_68_tfotnombreasesor = "";
         AV94TFOTNombreAsesor = "";
         AV204Otabiertaswwds_69_tfotnombreasesor_sel = "";
         AV95TFOTNombreAsesor_Sel = "";
         AV205Otabiertaswwds_70_tfot_tgt_aak = DateTime.MinValue;
         AV96TFOT_TGT_AaK = DateTime.MinValue;
         AV206Otabiertaswwds_71_tfot_tgt_aak_to = DateTime.MinValue;
         AV97TFOT_TGT_AaK_To = DateTime.MinValue;
         AV207Otabiertaswwds_72_tfot_tgt_motor = "";
         AV98TFOT_TGT_Motor = "";
         AV208Otabiertaswwds_73_tfot_tgt_motor_sel = "";
         AV99TFOT_TGT_Motor_Sel = "";
         AV209Otabiertaswwds_74_tfot_tgt_modelo = "";
         AV100TFOT_TGT_Modelo = "";
         AV210Otabiertaswwds_75_tfot_tgt_modelo_sel = "";
         AV101TFOT_TGT_Modelo_Sel = "";
         AV211Otabiertaswwds_76_tfot_tgt_codigomodelo = "";
         AV102TFOT_TGT_CodigoModelo = "";
         AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel = "";
         AV103TFOT_TGT_CodigoModelo_Sel = "";
         AV213Otabiertaswwds_78_tfot_tgt_color = "";
         AV104TFOT_TGT_Color = "";
         AV214Otabiertaswwds_79_tfot_tgt_color_sel = "";
         AV105TFOT_TGT_Color_Sel = "";
         AV215Otabiertaswwds_80_tfot_tgt_comision = "";
         AV106TFOT_TGT_Comision = "";
         AV216Otabiertaswwds_81_tfot_tgt_comision_sel = "";
         AV107TFOT_TGT_Comision_Sel = "";
         AV217Otabiertaswwds_82_tfot_tgt_grupo = "";
         AV108TFOT_TGT_Grupo = "";
         AV218Otabiertaswwds_83_tfot_tgt_grupo_sel = "";
         AV109TFOT_TGT_Grupo_Sel = "";
         AV219Otabiertaswwds_84_tfot_tgt_version = "";
         AV110TFOT_TGT_Version = "";
         AV220Otabiertaswwds_85_tfot_tgt_version_sel = "";
         AV111TFOT_TGT_Version_Sel = "";
         AV221Otabiertaswwds_86_tfot_tgt_vfabfab = "";
         AV112TFOT_TGT_VFABFAB = "";
         AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel = "";
         AV113TFOT_TGT_VFABFAB_Sel = "";
         AV223Otabiertaswwds_88_tfot_fechacarga = DateTime.MinValue;
         AV114TFOT_FechaCarga = DateTime.MinValue;
         AV224Otabiertaswwds_89_tfot_fechacarga_to = DateTime.MinValue;
         AV115TFOT_FechaCarga_To = DateTime.MinValue;
         AV225Otabiertaswwds_90_tfot_horacarga = "";
         AV116TFOT_HoraCarga = "";
         AV226Otabiertaswwds_91_tfot_horacarga_sel = "";
         AV117TFOT_HoraCarga_Sel = "";
         scmdbuf = "";
         lV138Otabiertaswwds_3_otagente1 = "";
         lV140Otabiertaswwds_5_otnumero1 = "";
         lV141Otabiertaswwds_6_ottipo1 = "";
         lV142Otabiertaswwds_7_otmarca1 = "";
         lV143Otabiertaswwds_8_otvin1 = "";
         lV144Otabiertaswwds_9_otpatente1 = "";
         lV145Otabiertaswwds_10_otrutcliente1 = "";
         lV146Otabiertaswwds_11_otnombrecliente1 = "";
         lV152Otabiertaswwds_17_otagente2 = "";
         lV154Otabiertaswwds_19_otnumero2 = "";
         lV155Otabiertaswwds_20_ottipo2 = "";
         lV156Otabiertaswwds_21_otmarca2 = "";
         lV157Otabiertaswwds_22_otvin2 = "";
         lV158Otabiertaswwds_23_otpatente2 = "";
         lV159Otabiertaswwds_24_otrutcliente2 = "";
         lV160Otabiertaswwds_25_otnombrecliente2 = "";
         lV166Otabiertaswwds_31_otagente3 = "";
         lV168Otabiertaswwds_33_otnumero3 = "";
         lV169Otabiertaswwds_34_ottipo3 = "";
         lV170Otabiertaswwds_35_otmarca3 = "";
         lV171Otabiertaswwds_36_otvin3 = "";
         lV172Otabiertaswwds_37_otpatente3 = "";
         lV173Otabiertaswwds_38_otrutcliente3 = "";
         lV174Otabiertaswwds_39_otnombrecliente3 = "";
         lV179Otabiertaswwds_44_tfotagente = "";
         lV181Otabiertaswwds_46_tfotnumero = "";
         lV187Otabiertaswwds_52_tfotnombretaller = "";
         lV189Otabiertaswwds_54_tfotmarca = "";
         lV191Otabiertaswwds_56_tfotvin = "";
         lV193Otabiertaswwds_58_tfotpatente = "";
         lV197Otabiertaswwds_62_tfottipo = "";
         lV199Otabiertaswwds_64_tfotrutcliente = "";
         lV201Otabiertaswwds_66_tfotnombrecliente = "";
         lV203Otabiertaswwds_68_tfotnombreasesor = "";
         lV207Otabiertaswwds_72_tfot_tgt_motor = "";
         lV209Otabiertaswwds_74_tfot_tgt_modelo = "";
         lV211Otabiertaswwds_76_tfot_tgt_codigomodelo = "";
         lV213Otabiertaswwds_78_tfot_tgt_color = "";
         lV215Otabiertaswwds_80_tfot_tgt_comision = "";
         lV217Otabiertaswwds_82_tfot_tgt_grupo = "";
         lV219Otabiertaswwds_84_tfot_tgt_version = "";
         lV221Otabiertaswwds_86_tfot_tgt_vfabfab = "";
         lV225Otabiertaswwds_90_tfot_horacarga = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         A1390OTTipo = "";
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1388OTPatente = "";
         A1391OTRutCliente = "";
         A1404OTNombreCliente = "";
         A1402OT_FechaCarga = DateTime.MinValue;
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1392OTNombreAsesor = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1403OT_HoraCarga = "";
         P00DS2_A1403OT_HoraCarga = new string[] {""} ;
         P00DS2_n1403OT_HoraCarga = new bool[] {false} ;
         P00DS2_A1401OT_TGT_VFABFAB = new string[] {""} ;
         P00DS2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         P00DS2_A1400OT_TGT_Version = new string[] {""} ;
         P00DS2_n1400OT_TGT_Version = new bool[] {false} ;
         P00DS2_A1399OT_TGT_Grupo = new string[] {""} ;
         P00DS2_n1399OT_TGT_Grupo = new bool[] {false} ;
         P00DS2_A1398OT_TGT_Comision = new string[] {""} ;
         P00DS2_n1398OT_TGT_Comision = new bool[] {false} ;
         P00DS2_A1397OT_TGT_Color = new string[] {""} ;
         P00DS2_n1397OT_TGT_Color = new bool[] {false} ;
         P00DS2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         P00DS2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         P00DS2_A1395OT_TGT_Modelo = new string[] {""} ;
         P00DS2_n1395OT_TGT_Modelo = new bool[] {false} ;
         P00DS2_A1394OT_TGT_Motor = new string[] {""} ;
         P00DS2_n1394OT_TGT_Motor = new bool[] {false} ;
         P00DS2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00DS2_n1393OT_TGT_AaK = new bool[] {false} ;
         P00DS2_A1392OTNombreAsesor = new string[] {""} ;
         P00DS2_n1392OTNombreAsesor = new bool[] {false} ;
         // The HDL and kilometraje buffers are created as single zero-filled elements instead of
         // with an explicit initial value.
         P00DS2_A1389OTKilometraje = new long[1] ;
         P00DS2_n1389OTKilometraje = new bool[] {false} ;
         P00DS2_A1385OTNombreTaller = new string[] {""} ;
         P00DS2_n1385OTNombreTaller = new bool[] {false} ;
         P00DS2_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         P00DS2_n1384OTFechaIngreso = new bool[] {false} ;
         P00DS2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         P00DS2_n1383OTFechaEnvio = new bool[] {false} ;
         P00DS2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00DS2_n1402OT_FechaCarga = new bool[] {false} ;
         P00DS2_A1404OTNombreCliente = new string[] {""} ;
         P00DS2_n1404OTNombreCliente = new bool[] {false} ;
         P00DS2_A1391OTRutCliente = new string[] {""} ;
         P00DS2_n1391OTRutCliente = new bool[] {false} ;
         P00DS2_A1388OTPatente = new string[] {""} ;
         P00DS2_n1388OTPatente = new bool[] {false} ;
         P00DS2_A1387OTVIN = new string[] {""} ;
         P00DS2_n1387OTVIN = new bool[] {false} ;
         P00DS2_A1386OTMarca = new string[] {""} ;
         P00DS2_n1386OTMarca = new bool[] {false} ;
         P00DS2_A1390OTTipo = new string[] {""} ;
         P00DS2_n1390OTTipo = new bool[] {false} ;
         P00DS2_A1382OTNumero = new string[] {""} ;
         P00DS2_A1380OTHDL = new int[1] ;
         P00DS2_A1381OTAgente = new string[] {""} ;
         // The response wrapper is bound to this context. FINISH adds headers and the file through
         // it, and HANDLEERROR adds the error text.
         AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV69GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // All P00DS2 arrays, each followed by its n flag where one exists, are handed to the
         // provider in a single row in this order. PRINTDATA reads element 0 of each after every
         // fetch, so a new column needs a buffer here and a copy there.
         pr_default = new DataStoreProvider(context, new otabiertaswwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P00DS2_A1403OT_HoraCarga, P00DS2_n1403OT_HoraCarga, P00DS2_A1401OT_TGT_VFABFAB, P00DS2_n1401OT_TGT_VFABFAB, P00DS2_A1400OT_TGT_Version, P00DS2_n1400OT_TGT_Version, P00DS2_A1399OT_TGT_Grupo, P00DS2_n1399OT_TGT_Grupo, P00DS2_A1398OT_TGT_Comision, P00DS2_n1398OT_TGT_Comision,
               P00DS2_A1397OT_TGT_Color, P00DS2_n1397OT_TGT_Color, P00DS2_A1396OT_TGT_CodigoModelo, P00DS2_n1396OT_TGT_CodigoModelo, P00DS2_A1395OT_TGT_Modelo, P00DS2_n1395OT_TGT_Modelo, P00DS2_A1394OT_TGT_Motor, P00DS2_n1394OT_TGT_Motor, P00DS2_A1393OT_TGT_AaK, P00DS2_n1393OT_TGT_AaK,
               P00DS2_A1392OTNombreAsesor, P00DS2_n1392OTNombreAsesor, P00DS2_A1389OTKilometraje, P00DS2_n1389OTKilometraje, P00DS2_A1385OTNombreTaller, P00DS2_n1385OTNombreTaller, P00DS2_A1384OTFechaIngreso, P00DS2_n1384OTFechaIngreso, P00DS2_A1383OTFechaEnvio, P00DS2_n1383OTFechaEnvio,
               P00DS2_A1402OT_FechaCarga, P00DS2_n1402OT_FechaCarga, P00DS2_A1404OTNombreCliente, P00DS2_n1404OTNombreCliente, P00DS2_A1391OTRutCliente, P00DS2_n1391OTRutCliente, P00DS2_A1388OTPatente, P00DS2_n1388OTPatente, P00DS2_A1387OTVIN, P00DS2_n1387OTVIN,
               P00DS2_A1386OTMarca, P00DS2_n1386OTMarca, P00DS2_A1390OTTipo, P00DS2_n1390OTTipo, P00DS2_A1382OTNumero, P00DS2_A1380OTHDL, P00DS2_A1381OTAgente
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Operator codes for the three dynamic-filter slots. They are taken as stored in the grid
      /// state and forwarded to the query without checks.
      /// </summary>
      private short AV32DynamicFiltersOperator1 ;
      private short AV44DynamicFiltersOperator2 ;
      private short AV56DynamicFiltersOperator3 ;
      private short AV137Otabiertaswwds_2_dynamicfiltersoperator1 ;
      private short AV151Otabiertaswwds_16_dynamicfiltersoperator2 ;
      private short AV165Otabiertaswwds_30_dynamicfiltersoperator3 ;
      /// <summary>
      /// Sort selector from the grid state; AV30OrderedDsc holds its direction. Both are only
      /// forwarded to dynParam.
      /// </summary>
      private short AV29OrderedBy ;
      private int AV14Random ;
      private int AV33OTHDL1 ;
      private int AV45OTHDL2 ;
      private int AV57OTHDL3 ;
      /// <summary>
      /// 1-based loop counter over the column list in COLUMNSFILE. AV227GXV2 plays the same role in
      /// PRINTDATA, and AV228GXV3 walks the filter values in OPENFILE.
      /// </summary>
      private int AV134GXV1 ;
      private int AV139Otabiertaswwds_4_othdl1 ;
      private int AV153Otabiertaswwds_18_othdl2 ;
      private int AV167Otabiertaswwds_32_othdl3 ;
      private int AV177Otabiertaswwds_42_tfothdl ;
      private int AV70TFOTHDL ;
      private int AV178Otabiertaswwds_43_tfothdl_to ;
      private int AV71TFOTHDL_To ;
      private int A1380OTHDL ;
      private int AV227GXV2 ;
      private int AV228GXV3 ;
      private long AV195Otabiertaswwds_60_tfotkilometraje ;
      private long AV88TFOTKilometraje ;
      private long AV196Otabiertaswwds_61_tfotkilometraje_to ;
      private long AV89TFOTKilometraje_To ;
      private long A1389OTKilometraje ;
      /// <summary>
      /// Counts the visible cells already placed in the current row. While it is zero, the next
      /// cell gets no leading ';'.
      /// </summary>
      private long AV25VisibleColumnCount ;
      /// <summary>
      /// Set in webExecute by decrypting the GX_SESSION_ID cookie.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV34OTAgente1 ;
      private string AV35OTNumero1 ;
      private string AV38OTTipo1 ;
      private string AV39OTMarca1 ;
      private string AV40OTVIN1 ;
      private string AV118OTRutCliente1 ;
      private string AV119OTNombreCliente1 ;
      private string AV46OTAgente2 ;
      private string AV47OTNumero2 ;
      private string AV50OTTipo2 ;
      private string AV51OTMarca2 ;
      private string AV52OTVIN2 ;
      private string AV120OTRutCliente2 ;
      private string AV121OTNombreCliente2 ;
      private string AV58OTAgente3 ;
      private string AV59OTNumero3 ;
      private string AV62OTTipo3 ;
      private string AV63OTMarca3 ;
      private string AV64OTVIN3 ;
      private string AV122OTRutCliente3 ;
      private string AV123OTNombreCliente3 ;
      /// <summary>
      /// Copies handed to the cursor. They mirror the dynamic-filter and TF fields and are filled
      /// at the start of PRINTDATA.
      /// </summary>
      private string AV138Otabiertaswwds_3_otagente1 ;
      private string AV140Otabiertaswwds_5_otnumero1 ;
      private string AV141Otabiertaswwds_6_ottipo1 ;
      private string AV142Otabiertaswwds_7_otmarca1 ;
      private string AV143Otabiertaswwds_8_otvin1 ;
      private string AV145Otabiertaswwds_10_otrutcliente1 ;
      private string AV146Otabiertaswwds_11_otnombrecliente1 ;
      private string AV152Otabiertaswwds_17_otagente2 ;
      private string AV154Otabiertaswwds_19_otnumero2 ;
      private string AV155Otabiertaswwds_20_ottipo2 ;
      private string AV156Otabiertaswwds_21_otmarca2 ;
      private string AV157Otabiertaswwds_22_otvin2 ;
      private string AV159Otabiertaswwds_24_otrutcliente2 ;
      private string AV160Otabiertaswwds_25_otnombrecliente2 ;
      private string AV166Otabiertaswwds_31_otagente3 ;
      private string AV168Otabiertaswwds_33_otnumero3 ;
      private string AV169Otabiertaswwds_34_ottipo3 ;
      private string AV170Otabiertaswwds_35_otmarca3 ;
      private string AV171Otabiertaswwds_36_otvin3 ;
      private string AV173Otabiertaswwds_38_otrutcliente3 ;
      private string AV174Otabiertaswwds_39_otnombrecliente3 ;
      private string AV179Otabiertaswwds_44_tfotagente ;
      private string AV72TFOTAgente ;
      private string AV180Otabiertaswwds_45_tfotagente_sel ;
      private string AV73TFOTAgente_Sel ;
      private string AV181Otabiertaswwds_46_tfotnumero ;
      private string AV74TFOTNumero ;
      private string AV182Otabiertaswwds_47_tfotnumero_sel ;
      private string AV75TFOTNumero_Sel ;
      private string AV189Otabiertaswwds_54_tfotmarca ;
      private string AV82TFOTMarca ;
      private string AV190Otabiertaswwds_55_tfotmarca_sel ;
      private string AV83TFOTMarca_Sel ;
      private string AV191Otabiertaswwds_56_tfotvin ;
      private string AV84TFOTVIN ;
      private string AV192Otabiertaswwds_57_tfotvin_sel ;
      private string AV85TFOTVIN_Sel ;
      private string AV197Otabiertaswwds_62_tfottipo ;
      private string AV90TFOTTipo ;
      private string AV198Otabiertaswwds_63_tfottipo_sel ;
      private string AV91TFOTTipo_Sel ;
      private string AV199Otabiertaswwds_64_tfotrutcliente ;
      private string AV92TFOTRutCliente ;
      private string AV200Otabiertaswwds_65_tfotrutcliente_sel ;
      private string AV93TFOTRutCliente_Sel ;
      private string AV201Otabiertaswwds_66_tfotnombrecliente ;
      private string AV124TFOTNombreCliente ;
      private string AV202Otabiertaswwds_67_tfotnombrecliente_sel ;
      private string AV125TFOTNombreCliente_Sel ;
      private string AV209Otabiertaswwds_74_tfot_tgt_modelo ;
      private string AV100TFOT_TGT_Modelo ;
      private string AV210Otabiertaswwds_75_tfot_tgt_modelo_sel ;
      private string AV101TFOT_TGT_Modelo_Sel ;
      private string AV211Otabiertaswwds_76_tfot_tgt_codigomodelo ;
      private string AV102TFOT_TGT_CodigoModelo ;
      private string AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel ;
      private string AV103TFOT_TGT_CodigoModelo_Sel ;
      private string AV215Otabiertaswwds_80_tfot_tgt_comision ;
      private string AV106TFOT_TGT_Comision ;
      private string AV216Otabiertaswwds_81_tfot_tgt_comision_sel ;
      private string AV107TFOT_TGT_Comision_Sel ;
      private string AV217Otabiertaswwds_82_tfot_tgt_grupo ;
      private string AV108TFOT_TGT_Grupo ;
      private string AV218Otabiertaswwds_83_tfot_tgt_grupo_sel ;
      private string AV109TFOT_TGT_Grupo_Sel ;
      private string AV221Otabiertaswwds_86_tfot_tgt_vfabfab ;
      private string AV112TFOT_TGT_VFABFAB ;
      private string AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel ;
      private string AV113TFOT_TGT_VFABFAB_Sel ;
      private string AV225Otabiertaswwds_90_tfot_horacarga ;
      private string AV116TFOT_HoraCarga ;
      private string AV226Otabiertaswwds_91_tfot_horacarga_sel ;
      private string AV117TFOT_HoraCarga_Sel ;
      private string scmdbuf ;
      /// <summary>
      /// Pattern forms of the text filters: '%'-padded to a fixed width, or with one '%' appended.
      /// They are rebuilt in PRINTDATA just before the cursor runs.
      /// </summary>
      private string lV138Otabiertaswwds_3_otagente1 ;
      private string lV140Otabiertaswwds_5_otnumero1 ;
      private string lV141Otabiertaswwds_6_ottipo1 ;
      private string lV142Otabiertaswwds_7_otmarca1 ;
      private string lV143Otabiertaswwds_8_otvin1 ;
      private string lV145Otabiertaswwds_10_otrutcliente1 ;
      private string lV146Otabiertaswwds_11_otnombrecliente1 ;
      private string lV152Otabiertaswwds_17_otagente2 ;
      private string lV154Otabiertaswwds_19_otnumero2 ;
      private string lV155Otabiertaswwds_20_ottipo2 ;
      private string lV156Otabiertaswwds_21_otmarca2 ;
      private string lV157Otabiertaswwds_22_otvin2 ;
      private string lV159Otabiertaswwds_24_otrutcliente2 ;
      private string lV160Otabiertaswwds_25_otnombrecliente2 ;
      private string lV166Otabiertaswwds_31_otagente3 ;
      private string lV168Otabiertaswwds_33_otnumero3 ;
      private string lV169Otabiertaswwds_34_ottipo3 ;
      private string lV170Otabiertaswwds_35_otmarca3 ;
      private string lV171Otabiertaswwds_36_otvin3 ;
      private string lV173Otabiertaswwds_38_otrutcliente3 ;
      private string lV174Otabiertaswwds_39_otnombrecliente3 ;
      private string lV179Otabiertaswwds_44_tfotagente ;
      private string lV181Otabiertaswwds_46_tfotnumero ;
      private string lV189Otabiertaswwds_54_tfotmarca ;
      private string lV191Otabiertaswwds_56_tfotvin ;
      private string lV197Otabiertaswwds_62_tfottipo ;
      private string lV199Otabiertaswwds_64_tfotrutcliente ;
      private string lV201Otabiertaswwds_66_tfotnombrecliente ;
      private string lV209Otabiertaswwds_74_tfot_tgt_modelo ;
      private string lV211Otabiertaswwds_76_tfot_tgt_codigomodelo ;
      private string lV215Otabiertaswwds_80_tfot_tgt_comision ;
      private string lV217Otabiertaswwds_82_tfot_tgt_grupo ;
      private string lV221Otabiertaswwds_86_tfot_tgt_vfabfab ;
      private string lV225Otabiertaswwds_90_tfot_horacarga ;
      /// <summary>
      /// Current row's values. They are copied from the P00DS2 buffers after each fetch and
      /// formatted into the line.
      /// </summary>
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string A1390OTTipo ;
      private string A1386OTMarca ;
      private string A1387OTVIN ;
      private string A1391OTRutCliente ;
      private string A1404OTNombreCliente ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1403OT_HoraCarga ;
      /// <summary>
      /// Scratch output of wwp_export_securetext, overwritten by every text column in a row.
      /// </summary>
      private string GXt_char2 ;
      private DateTime AV126OT_FechaCarga1 ;
      private DateTime AV127OT_FechaCarga_To1 ;
      private DateTime AV128OT_FechaCarga2 ;
      private DateTime AV129OT_FechaCarga_To2 ;
      private DateTime AV130OT_FechaCarga3 ;
      private DateTime AV131OT_FechaCarga_To3 ;
      private DateTime AV147Otabiertaswwds_12_ot_fechacarga1 ;
      private DateTime AV148Otabiertaswwds_13_ot_fechacarga_to1 ;
      private DateTime AV161Otabiertaswwds_26_ot_fechacarga2 ;
      private DateTime AV162Otabiertaswwds_27_ot_fechacarga_to2 ;
      private DateTime AV175Otabiertaswwds_40_ot_fechacarga3 ;
      private DateTime AV176Otabiertaswwds_41_ot_fechacarga_to3 ;
      private DateTime AV183Otabiertaswwds_48_tfotfechaenvio ;
      private DateTime AV76TFOTFechaEnvio ;
      private DateTime AV184Otabiertaswwds_49_tfotfechaenvio_to ;
      private DateTime AV77TFOTFechaEnvio_To ;
      private DateTime AV185Otabiertaswwds_50_tfotfechaingreso ;
      private DateTime AV78TFOTFechaIngreso ;
      private DateTime AV186Otabiertaswwds_51_tfotfechaingreso_to ;
      private DateTime AV79TFOTFechaIngreso_To ;
      private DateTime AV205Otabiertaswwds_70_tfot_tgt_aak ;
      private DateTime AV96TFOT_TGT_AaK ;
      private DateTime AV206Otabiertaswwds_71_tfot_tgt_aak_to ;
      private DateTime AV97TFOT_TGT_AaK_To ;
      private DateTime AV223Otabiertaswwds_88_tfot_fechacarga ;
      private DateTime AV114TFOT_FechaCarga ;
      private DateTime AV224Otabiertaswwds_89_tfot_fechacarga_to ;
      private DateTime AV115TFOT_FechaCarga_To ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV8IsAuthorized ;
      /// <summary>
      /// Set by HANDLEERROR on a file error and tested after every subroutine call. Each subroutine
      /// clears it on entry, so a stale true from an earlier step cannot stop a later one.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set in LOADFILTERS when a second or third dynamic filter exists. initialize does not reset
      /// them.
      /// </summary>
      private bool AV42DynamicFiltersEnabled2 ;
      private bool AV54DynamicFiltersEnabled3 ;
      private bool AV149Otabiertaswwds_14_dynamicfiltersenabled2 ;
      private bool AV163Otabiertaswwds_28_dynamicfiltersenabled3 ;
      private bool AV30OrderedDsc ;
      /// <summary>
      /// Companion flags read from the cursor next to each nullable column. The line builder writes
      /// the A values only.
      /// </summary>
      private bool n1403OT_HoraCarga ;
      private bool n1401OT_TGT_VFABFAB ;
      private bool n1400OT_TGT_Version ;
      private bool n1399OT_TGT_Grupo ;
      private bool n1398OT_TGT_Comision ;
      private bool n1397OT_TGT_Color ;
      private bool n1396OT_TGT_CodigoModelo ;
      private bool n1395OT_TGT_Modelo ;
      private bool n1394OT_TGT_Motor ;
      private bool n1393OT_TGT_AaK ;
      private bool n1392OTNombreAsesor ;
      private bool n1389OTKilometraje ;
      private bool n1385OTNombreTaller ;
      private bool n1384OTFechaIngreso ;
      private bool n1383OTFechaEnvio ;
      private bool n1402OT_FechaCarga ;
      private bool n1404OTNombreCliente ;
      private bool n1391OTRutCliente ;
      private bool n1388OTPatente ;
      private bool n1387OTVIN ;
      private bool n1386OTMarca ;
      private bool n1390OTTipo ;
      /// <summary>
      /// The line being built, heading or data, before WriteLine writes it.
      /// </summary>
      private string AV15TextFileLine ;
      private string AV19ColumnsSelectorXML ;
      private string AV21UserCustomValue ;
      private string AV12Filename ;
      private string AV31DynamicFiltersSelector1 ;
      private string AV41OTPatente1 ;
      private string AV43DynamicFiltersSelector2 ;
      private string AV53OTPatente2 ;
      private string AV55DynamicFiltersSelector3 ;
      private string AV65OTPatente3 ;
      private string AV136Otabiertaswwds_1_dynamicfiltersselector1 ;
      private string AV144Otabiertaswwds_9_otpatente1 ;
      private string AV150Otabiertaswwds_15_dynamicfiltersselector2 ;
      private string AV158Otabiertaswwds_23_otpatente2 ;
      private string AV164Otabiertaswwds_29_dynamicfiltersselector3 ;
      private string AV172Otabiertaswwds_37_otpatente3 ;
      private string AV187Otabiertaswwds_52_tfotnombretaller ;
      private string AV80TFOTNombreTaller ;
      private string AV188Otabiertaswwds_53_tfotnombretaller_sel ;
      private string AV81TFOTNombreTaller_Sel ;
      private string AV193Otabiertaswwds_58_tfotpatente ;
      private string AV86TFOTPatente ;
      private string AV194Otabiertaswwds_59_tfotpatente_sel ;
      private string AV87TFOTPatente_Sel ;
      private string AV203Otabiertaswwds_68_tfotnombreasesor ;
      private string AV94TFOTNombreAsesor ;
      private string AV204Otabiertaswwds_69_tfotnombreasesor_sel ;
      private string AV95TFOTNombreAsesor_Sel ;
      private string AV207Otabiertaswwds_72_tfot_tgt_motor ;
      private string AV98TFOT_TGT_Motor ;
      private string AV208Otabiertaswwds_73_tfot_tgt_motor_sel ;
      private string AV99TFOT_TGT_Motor_Sel ;
      private string AV213Otabiertaswwds_78_tfot_tgt_color ;
      private string AV104TFOT_TGT_Color ;
      private string AV214Otabiertaswwds_79_tfot_tgt_color_sel ;
      private string AV105TFOT_TGT_Color_Sel ;
      private string AV219Otabiertaswwds_84_tfot_tgt_version ;
      private string AV110TFOT_TGT_Version ;
      private string AV220Otabiertaswwds_85_tfot_tgt_version_sel ;
      private string AV111TFOT_TGT_Version_Sel ;
      private string lV144Otabiertaswwds_9_otpatente1 ;
      private string lV158Otabiertaswwds_23_otpatente2 ;
      private string lV172Otabiertaswwds_37_otpatente3 ;
      private string lV187Otabiertaswwds_52_tfotnombretaller ;
      private string lV193Otabiertaswwds_58_tfotpatente ;
      private string lV203Otabiertaswwds_68_tfotnombreasesor ;
      private string lV207Otabiertaswwds_72_tfot_tgt_motor ;
      private string lV213Otabiertaswwds_78_tfot_tgt_color ;
      private string lV219Otabiertaswwds_84_tfot_tgt_version ;
      private string A1388OTPatente ;
      private string A1385OTNombreTaller ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      private string AV13ErrorMessage ;
      /// <summary>
      /// Session read for the column selector and grid state keys.
      /// </summary>
      private IGxSession AV20Session ;
      private IGxDataStore dsEvvorioReport ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data provider for cursor 0. It is built in initialize with the P00DS2 buffers it fills.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers. After each fetch the current row sits at index 0 of each array.
      /// </summary>
      private string[] P00DS2_A1403OT_HoraCarga ;
      private bool[] P00DS2_n1403OT_HoraCarga ;
      private string[] P00DS2_A1401OT_TGT_VFABFAB ;
      private bool[] P00DS2_n1401OT_TGT_VFABFAB ;
      private string[] P00DS2_A1400OT_TGT_Version ;
      private bool[] P00DS2_n1400OT_TGT_Version ;
      private string[] P00DS2_A1399OT_TGT_Grupo ;
      private bool[] P00DS2_n1399OT_TGT_Grupo ;
      private string[] P00DS2_A1398OT_TGT_Comision ;
      private bool[] P00DS2_n1398OT_TGT_Comision ;
      private string[] P00DS2_A1397OT_TGT_Color ;
      private bool[] P00DS2_n1397OT_TGT_Color ;
      private string[] P00DS2_A1396OT_TGT_CodigoModelo ;
      private bool[] P00DS2_n1396OT_TGT_CodigoModelo ;
      private string[] P00DS2_A1395OT_TGT_Modelo ;
      private bool[] P00DS2_n1395OT_TGT_Modelo ;
      private string[] P00DS2_A1394OT_TGT_Motor ;
      private bool[] P00DS2_n1394OT_TGT_Motor ;
      private DateTime[] P00DS2_A1393OT_TGT_AaK ;
      private bool[] P00DS2_n1393OT_TGT_AaK ;
      private string[] P00DS2_A1392OTNombreAsesor ;
      private bool[] P00DS2_n1392OTNombreAsesor ;
      private long[] P00DS2_A1389OTKilometraje ;
      private bool[] P00DS2_n1389OTKilometraje ;
      private string[] P00DS2_A1385OTNombreTaller ;
      private bool[] P00DS2_n1385OTNombreTaller ;
      private DateTime[] P00DS2_A1384OTFechaIngreso ;
      private bool[] P00DS2_n1384OTFechaIngreso ;
      private DateTime[] P00DS2_A1383OTFechaEnvio ;
      private bool[] P00DS2_n1383OTFechaEnvio ;
      private DateTime[] P00DS2_A1402OT_FechaCarga ;
      private bool[] P00DS2_n1402OT_FechaCarga ;
      private string[] P00DS2_A1404OTNombreCliente ;
      private bool[] P00DS2_n1404OTNombreCliente ;
      private string[] P00DS2_A1391OTRutCliente ;
      private bool[] P00DS2_n1391OTRutCliente ;
      private string[] P00DS2_A1388OTPatente ;
      private bool[] P00DS2_n1388OTPatente ;
      private string[] P00DS2_A1387OTVIN ;
      private bool[] P00DS2_n1387OTVIN ;
      private string[] P00DS2_A1386OTMarca ;
      private bool[] P00DS2_n1386OTMarca ;
      private string[] P00DS2_A1390OTTipo ;
      private bool[] P00DS2_n1390OTTipo ;
      private string[] P00DS2_A1382OTNumero ;
      private int[] P00DS2_A1380OTHDL ;
      private string[] P00DS2_A1381OTAgente ;
      private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// The output file. Its ErrCode is checked by HANDLEERROR after Create, OpenWrite and Close.
      /// </summary>
      private GxFile AV11TextFile ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// The column list shared by COLUMNSFILE and PRINTDATA, sorted once by Order.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
      /// <summary>
      /// Saved user column settings, parsed only when loadcolumnsselectorstate returns text.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state read in OPENFILE. Its ordering, filter values and dynamic filters drive the
      /// query.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV68GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV69GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV66GridStateDynamicFilter ;
   }

}
