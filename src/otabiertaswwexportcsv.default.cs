/*
 * Builds a filtered and sorted SELECT over the OTAbiertas table and describes how its 25 result
 * columns are read back. getCursors calls cursorDefinitions, which builds the shared cursor
 * definition and its 122 declared parameters once. For cursor 0, getDynamicStatement unpacks 118
 * constraint values by position and passes them to conditional_P00DS2. That method returns the SQL
 * text and a 122-slot flag array lined up with those parameters. getResults then copies each
 * fetched row, with its null flags, into the caller's buffers. The SELECT column order, the flag
 * slots, the parameter list and the buffer layout must all change together.
 */
using System ;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Serves one cursor, number 0, declared as P00DS2. getDynamicStatement and getResults handle
   /// only case 0. In getDynamicStatement any other cursor number goes to the base class, and in
   /// getResults it does nothing.
   /// </summary>
   public class otabiertaswwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SELECT text and an array of 122 short flags. The text
      /// gets each active filter through AddWhere, then an optional ORDER BY. Each flag slot
      /// matches one ParDef in cursorDefinitions by position; a slot becomes 1 when its condition
      /// is left out and stays 0 when its placeholder is in the text. A filter counts as not set
      /// when a string is empty or blank after RTrim, a number is 0, or a date equals
      /// DateTime.MinValue. No parameter values are set here; only placeholder names appear in the
      /// text.
      /// </summary>
      protected Object[] conditional_P00DS2( IGxContext context ,
                                             string AV136Otabiertaswwds_1_dynamicfiltersselector1 ,
                                             short AV137Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                             string AV138Otabiertaswwds_3_otagente1 ,
                                             int AV139Otabiertaswwds_4_othdl1 ,
                                             string AV140Otabiertaswwds_5_otnumero1 ,
                                             string AV141Otabiertaswwds_6_ottipo1 ,
                                             string AV142Otabiertaswwds_7_otmarca1 ,
                                             string AV143Otabiertaswwds_8_otvin1 ,
                                             string AV144Otabiertaswwds_9_otpatente1 ,
                                             string AV145Otabiertaswwds_10_otrutcliente1 ,
                                             string AV146Otabiertaswwds_11_otnombrecliente1 ,
                                             DateTime AV147Otabiertaswwds_12_ot_fechacarga1 ,
                                             DateTime AV148Otabiertaswwds_13_ot_fechacarga_to1 ,
                                             bool AV149Otabiertaswwds_14_dynamicfiltersenabled2 ,
                                             string AV150Otabiertaswwds_15_dynamicfiltersselector2 ,
                                             short AV151Otabiertaswwds_16_dynamicfiltersoperator2 ,
                                             string AV152Otabiertaswwds_17_otagente2 ,
                                             int AV153Otabiertaswwds_18_othdl2 ,
                                             string AV154Otabiertaswwds_19_otnumero2 ,
                                             string AV155Otabiertaswwds_20_ottipo2 ,
                                             string AV156Otabiertaswwds_21_otmarca2 ,
                                             string AV157Otabiertaswwds_22_otvin2 ,
                                             string AV158Otabiertaswwds_23_otpatente2 ,
                                             string AV159Otabiertaswwds_24_otrutcliente2 ,
                                             string AV160Otabiertaswwds_25_otnombrecliente2 ,
                                             DateTime AV161Otabiertaswwds_26_ot_fechacarga2 ,
                                             DateTime AV162Otabiertaswwds_27_ot_fechacarga_to2 ,
                                             bool AV163Otabiertaswwds_28_dynamicfiltersenabled3 ,
                                             string AV164Otabiertaswwds_29_dynamicfiltersselector3 ,
                                             short AV165Otabiertaswwds_30_dynamicfiltersoperator3 ,
                                             string AV166Otabiertaswwds_31_otagente3 ,
                                             int AV167Otabiertaswwds_32_othdl3 ,
                                             string AV168Otabiertaswwds_33_otnumero3 ,
                                             string AV169Otabiertaswwds_34_ottipo3 ,
                                             string AV170Otabiertaswwds_35_otmarca3 ,
                                             string AV171Otabiertaswwds_36_otvin3 ,
                                             string AV172Otabiertaswwds_37_otpatente3 ,
                                             string AV173Otabiertaswwds_38_otrutcliente3 ,
                                             string AV174Otabiertaswwds_39_otnombrecliente3 ,
                                             DateTime AV175Otabiertaswwds_40_ot_fechacarga3 ,
                                             DateTime AV176Otabiertaswwds_41_ot_fechacarga_to3 ,
                                             int AV177Otabiertaswwds_42_tfothdl ,
                                             int AV178Otabiertaswwds_43_tfothdl_to ,
                                             string AV180Otabiertaswwds_45_tfotagente_sel ,
                                             string AV179Otabiertaswwds_44_tfotagente ,
                                             string AV182Otabiertaswwds_47_tfotnumero_sel ,
                                             string AV181Otabiertaswwds_46_tfotnumero ,
                                             DateTime AV183Otabiertaswwds_48_tfotfechaenvio ,
                                             DateTime AV184Otabiertaswwds_49_tfotfechaenvio_to ,
                                             DateTime AV185Otabiertaswwds_50_tfotfechaingreso ,
                                             DateTime AV186Otabiertaswwds_51_tfotfechaingreso_to ,
                                             string AV188Otabiertaswwds_53_tfotnombretaller_sel ,
                                             string AV187Otabiertaswwds_52_tfotnombretaller ,
                                             string AV190Otabiertaswwds_55_tfotmarca_sel ,
                                             string AV189Otabiertaswwds_54_tfotmarca ,
                                             string AV192Otabiertaswwds_57_tfotvin_sel ,
                                             string AV191Otabiertaswwds_56_tfotvin ,
                                             string AV194Otabiertaswwds_59_tfotpatente_sel ,
                                             string AV193Otabiertaswwds_58_tfotpatente ,
                                             long AV195Otabiertaswwds_60_tfotkilometraje ,
                                             long AV196Otabiertaswwds_61_tfotkilometraje_to ,
                                             string AV198Otabiertaswwds_63_tfottipo_sel ,
                                             string AV197Otabiertaswwds_62_tfottipo ,
                                             string AV200Otabiertaswwds_65_tfotrutcliente_sel ,
                                             string AV199Otabiertaswwds_64_tfotrutcliente ,
                                             string AV202Otabiertaswwds_67_tfotnombrecliente_sel ,
                                             string AV201Otabiertaswwds_66_tfotnombrecliente ,
                                             string AV204Otabiertaswwds_69_tfotnombreasesor_sel ,
                                             string AV203Otabiertaswwds_68_tfotnombreasesor ,
                                             DateTime AV205Otabiertaswwds_70_tfot_tgt_aak ,
                                             DateTime AV206Otabiertaswwds_71_tfot_tgt_aak_to ,
                                             string AV208Otabiertaswwds_73_tfot_tgt_motor_sel ,
                                             string AV207Otabiertaswwds_72_tfot_tgt_motor ,
                                             string AV210Otabiertaswwds_75_tfot_tgt_modelo_sel ,
                                             string AV209Otabiertaswwds_74_tfot_tgt_modelo ,
                                             string AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel ,
                                             string AV211Otabiertaswwds_76_tfot_tgt_codigomodelo ,
                                             string AV214Otabiertaswwds_79_tfot_tgt_color_sel ,
                                             string AV213Otabiertaswwds_78_tfot_tgt_color ,
                                             string AV216Otabiertaswwds_81_tfot_tgt_comision_sel ,
                                             string AV215Otabiertaswwds_80_tfot_tgt_comision ,
                                             string AV218Otabiertaswwds_83_tfot_tgt_grupo_sel ,
                                             string AV217Otabiertaswwds_82_tfot_tgt_grupo ,
                                             string AV220Otabiertaswwds_85_tfot_tgt_version_sel ,
                                             string AV219Otabiertaswwds_84_tfot_tgt_version ,
                                             string AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel ,
                                             string AV221Otabiertaswwds_86_tfot_tgt_vfabfab ,
                                             DateTime AV223Otabiertaswwds_88_tfot_fechacarga ,
                                             DateTime AV224Otabiertaswwds_89_tfot_fechacarga_to ,
                                             string AV226Otabiertaswwds_91_tfot_horacarga_sel ,
                                             string AV225Otabiertaswwds_90_tfot_horacarga ,
                                             string A1381OTAgente ,
                                             int A1380OTHDL ,
                                             string A1382OTNumero ,
                                             string A1390OTTipo ,
                                             string A1386OTMarca ,
                                             string A1387OTVIN ,
                                             string A1388OTPatente ,
                                             string A1391OTRutCliente ,
                                             string A1404OTNombreCliente ,
                                             DateTime A1402OT_FechaCarga ,
                                             DateTime A1383OTFechaEnvio ,
                                             DateTime A1384OTFechaIngreso ,
                                             string A1385OTNombreTaller ,
                                             long A1389OTKilometraje ,
                                             string A1392OTNombreAsesor ,
                                             DateTime A1393OT_TGT_AaK ,
                                             string A1394OT_TGT_Motor ,
                                             string A1395OT_TGT_Modelo ,
                                             string A1396OT_TGT_CodigoModelo ,
                                             string A1397OT_TGT_Color ,
                                             string A1398OT_TGT_Comision ,
                                             string A1399OT_TGT_Grupo ,
                                             string A1400OT_TGT_Version ,
                                             string A1401OT_TGT_VFABFAB ,
                                             string A1403OT_HoraCarga ,
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc )
      {
         // Gathers the conditions one by one. It joins the command text only after every check has
         // run, so the filter text always comes before any sort clause.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Holds the command text. It starts as the bare SELECT, then receives the filter text and
         // finally the optional sort clause.
         string scmdbuf;
         // One slot per declared parameter, all 0 at the start. Slot i answers for the i-th ParDef
         // in prmP00DS2: 0 to 23 for dynamic row 1, 24 to 47 for row 2, 48 to 71 for row 3, and 72
         // to 121 for the column filters. A new condition with a new placeholder needs a larger
         // array and a ParDef at the same position.
         short[] GXv_int1 = new short[122];
         // Return pair: slot 0 receives the text and slot 1 the flag array.
         Object[] GXv_Object2 = new Object[2];
         // This column order fixes the ordinals getResults reads, from OT_HoraCarga as 1 to
         // OTAgente as 25. Reordering or adding a column requires the same change there, and in
         // the buffer layout the caller expects.
         scmdbuf = "SELECT [OT_HoraCarga], [OT_TGT_VFABFAB], [OT_TGT_Version], [OT_TGT_Grupo], [OT_TGT_Comision], [OT_TGT_Color], [OT_TGT_CodigoModelo], [OT_TGT_Modelo], [OT_TGT_Motor], [OT_TGT_AaK], [OTNombreAsesor], [OTKilometraje], [OTNombreTaller], [OTFechaIngreso], [OTFechaEnvio], [OT_FechaCarga], [OTNombreCliente], [OTRutCliente], [OTPatente], [OTVIN], [OTMarca], [OTTipo], [OTNumero], [OTHDL], [OTAgente] FROM [OTAbiertas]";
         // First dynamic filter row. The selector string picks the column, the operator number
         // picks the comparison, and the value must be non-blank after RTrim. Unlike rows 2 and 3,
         // this row has no enabled flag, so it is always evaluated. If the selector equals none of
         // the names tested, nothing is added and every slot of the row is flagged.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Otabiertaswwds_3_otagente1)) ) )
         {
            // Operator 0 uses the bound value as the whole LIKE pattern. The placeholder names the
            // lV138 parameter, which is not an argument of this method; the AV138 argument only
            // decides whether the condition is added.
            AddWhere(sWhereString, "([OTAgente] like @lV138Otabiertaswwds_3_otagente1)");
         }
         else
         {
            // Slot 0 answers for the first ParDef, @lV138, declared as NChar of length 6. Any
            // other selector, any operator other than 0, or a blank value lands here, marking that
            // placeholder as not present in the text.
            GXv_int1[0] = 1;
         }
         // Same guard with operator 1. Only one operator value can hold at a time, so at most one
         // of the two OTAgente conditions for this row is added, and at least one of slots 0 and 1
         // is always flagged.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTAGENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Otabiertaswwds_3_otagente1)) ) )
         {
            // Operator 1 puts a '%' wildcard before the bound value inside SQL, so any text may
            // come before it in the stored OTAgente.
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV138Otabiertaswwds_3_otagente1)");
         }
         else
         {
            // Slot 1 is the second ParDef, the same @lV138 name declared again. Each use of a
            // placeholder in the text has its own declared entry and its own flag slot.
            GXv_int1[1] = 1;
         }
         // Numeric OTHDL filter for row 1. A value of 0 means no value, so a comparison against 0
         // itself cannot be requested here. Operators 0, 1 and 2 map to <, = and > and use slots
         // 2, 3 and 4, whose ParDefs are Int32.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV139Otabiertaswwds_4_othdl1) ) )
         {
            // Example: selector OTHDL, operator 0 and value 500 add the less-than condition and
            // keep slot 2 at 0. The operator tests for slots 3 and 4 fail, so both become 1.
            AddWhere(sWhereString, "([OTHDL] < @AV139Otabiertaswwds_4_othdl1)");
         }
         else
         {
            // Slot 2 is set whenever the less-than condition is skipped. With selector OTHDL and
            // operator 3, slots 2, 3 and 4 are all 1.
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV139Otabiertaswwds_4_othdl1) ) )
         {
            // Equality on OTHDL. The same @AV139 name serves all three comparisons, and each
            // comparison has its own ParDef and slot.
            AddWhere(sWhereString, "([OTHDL] = @AV139Otabiertaswwds_4_othdl1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Operator 2 gives greater-than, slot 4, the last OTHDL slot of row 1.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV139Otabiertaswwds_4_othdl1) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV139Otabiertaswwds_4_othdl1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Operator 3 on OTHDL has no else branch. Its text carries no placeholder, so it has no
         // ParDef and no flag slot, and numbering goes on at slot 5 with OTNumero.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTHDL") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (0==AV139Otabiertaswwds_4_othdl1) ) )
         {
            // Matches rows whose OTHDL is 0 or NULL. The guard above adds it only when the value
            // entered for row 1 is non-zero.
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         // OTNumero uses the same two LIKE forms as OTAgente, in slots 5 and 6. Its ParDefs are
         // NChar of length 20, the width getResults reads for column 23.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Otabiertaswwds_5_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV140Otabiertaswwds_5_otnumero1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTNUMERO") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Otabiertaswwds_5_otnumero1)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV140Otabiertaswwds_5_otnumero1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // OTTipo pair, slots 7 and 8, NChar of length 30 to match the width read for column 22.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Otabiertaswwds_6_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV141Otabiertaswwds_6_ottipo1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTTIPO") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Otabiertaswwds_6_ottipo1)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV141Otabiertaswwds_6_ottipo1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // OTMarca pair, slots 9 and 10, NChar of length 20, the width read for column 21.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Otabiertaswwds_7_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV142Otabiertaswwds_7_otmarca1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTMARCA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Otabiertaswwds_7_otmarca1)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV142Otabiertaswwds_7_otmarca1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // OTVIN pair, slots 11 and 12, NChar of length 17, the width read for column 20.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Otabiertaswwds_8_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV143Otabiertaswwds_8_otvin1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTVIN") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Otabiertaswwds_8_otvin1)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV143Otabiertaswwds_8_otvin1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // OTPatente pair, slots 13 and 14. Its ParDefs are NVarChar of length 15, and getResults
         // reads this column with getVarchar instead of a fixed-width getString.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Otabiertaswwds_9_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV144Otabiertaswwds_9_otpatente1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTPATENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Otabiertaswwds_9_otpatente1)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV144Otabiertaswwds_9_otpatente1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         // OTRutCliente pair, slots 15 and 16, NChar of length 12, the width read for column 18.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Otabiertaswwds_10_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV145Otabiertaswwds_10_otrutcliente1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTRUTCLIENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Otabiertaswwds_10_otrutcliente1)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV145Otabiertaswwds_10_otrutcliente1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // OTNombreCliente pair, slots 17 and 18, NChar of length 100, the width read for column
         // 17.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_11_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV146Otabiertaswwds_11_otnombrecliente1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OTNOMBRECLIENTE") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Otabiertaswwds_11_otnombrecliente1)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV146Otabiertaswwds_11_otnombrecliente1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Date filter on OT_FechaCarga, where DateTime.MinValue means no date. Operators 0, 1 and
         // 2 map to <, = and > in slots 19, 20 and 21. Operator 3 is a range built from two
         // separate checks, in slots 22 and 23. All five ParDefs are of type Date.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV147Otabiertaswwds_12_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV147Otabiertaswwds_12_ot_fechacarga1)");
         }
         else
         {
            // Slot 19 covers the less-than date. With operator 3, slots 19 to 21 are all flagged,
            // while slots 22 and 23 depend on the two dates.
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV147Otabiertaswwds_12_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV147Otabiertaswwds_12_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV147Otabiertaswwds_12_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV147Otabiertaswwds_12_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Operator 3, lower end: greater than or equal to the first date, slot 22. The upper end
         // reads a different argument, the _to date, and is tested on its own.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV147Otabiertaswwds_12_ot_fechacarga1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV147Otabiertaswwds_12_ot_fechacarga1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Upper end of the operator 3 range, slot 23, the last slot of row 1. Either end may stay
         // at MinValue. With a start date and no end date, only the >= condition is added and slot
         // 23 is flagged; with both dates, the two inclusive conditions bound the range on both
         // sides.
         if ( ( StringUtil.StrCmp(AV136Otabiertaswwds_1_dynamicfiltersselector1, "OT_FECHACARGA") == 0 ) && ( AV137Otabiertaswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV148Otabiertaswwds_13_ot_fechacarga_to1) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV148Otabiertaswwds_13_ot_fechacarga_to1)");
         }
         else
         {
            // Flagged when the range has no end date, or when the row is not an operator 3 date
            // filter.
            GXv_int1[23] = 1;
         }
         // Second dynamic row: the same selectors and operators as row 1, with its own values, all
         // gated by the enabled flag. When that flag is false, every check here fails and slots 24
         // to 47 all become 1. The OTHDL operator 3 check has no slot, so it adds nothing.
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_17_otagente2)) ) )
         {
            // Row 2 LIKE on OTAgente with its own placeholder, @lV152. Rows 1 and 2 can both
            // filter OTAgente without sharing a value, and each adds its own condition.
            AddWhere(sWhereString, "([OTAgente] like @lV152Otabiertaswwds_17_otagente2)");
         }
         else
         {
            // Slot 24 is row 2's first ParDef, @lV152 as NChar of length 6. Every row 2 slot is
            // the matching row 1 slot plus 24.
            GXv_int1[24] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTAGENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Otabiertaswwds_17_otagente2)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV152Otabiertaswwds_17_otagente2)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Row 2 OTHDL comparisons, slots 26, 27 and 28. A value of 0 still means no value.
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV153Otabiertaswwds_18_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV153Otabiertaswwds_18_othdl2)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV153Otabiertaswwds_18_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV153Otabiertaswwds_18_othdl2)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV153Otabiertaswwds_18_othdl2) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV153Otabiertaswwds_18_othdl2)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // No placeholder and therefore no slot. The next slot, 29, goes to row 2's OTNumero.
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTHDL") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 3 ) && ( ! (0==AV153Otabiertaswwds_18_othdl2) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Otabiertaswwds_19_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV154Otabiertaswwds_19_otnumero2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTNUMERO") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Otabiertaswwds_19_otnumero2)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV154Otabiertaswwds_19_otnumero2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Otabiertaswwds_20_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV155Otabiertaswwds_20_ottipo2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTTIPO") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Otabiertaswwds_20_ottipo2)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV155Otabiertaswwds_20_ottipo2)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Otabiertaswwds_21_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV156Otabiertaswwds_21_otmarca2)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTMARCA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Otabiertaswwds_21_otmarca2)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV156Otabiertaswwds_21_otmarca2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Otabiertaswwds_22_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV157Otabiertaswwds_22_otvin2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTVIN") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Otabiertaswwds_22_otvin2)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV157Otabiertaswwds_22_otvin2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Otabiertaswwds_23_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV158Otabiertaswwds_23_otpatente2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTPATENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Otabiertaswwds_23_otpatente2)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV158Otabiertaswwds_23_otpatente2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Otabiertaswwds_24_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV159Otabiertaswwds_24_otrutcliente2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTRUTCLIENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Otabiertaswwds_24_otrutcliente2)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV159Otabiertaswwds_24_otrutcliente2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Otabiertaswwds_25_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV160Otabiertaswwds_25_otnombrecliente2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OTNOMBRECLIENTE") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Otabiertaswwds_25_otnombrecliente2)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV160Otabiertaswwds_25_otnombrecliente2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         // Row 2 date comparisons, slots 43 to 46, with the _to date in slot 47.
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV161Otabiertaswwds_26_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV161Otabiertaswwds_26_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV161Otabiertaswwds_26_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV161Otabiertaswwds_26_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV161Otabiertaswwds_26_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV161Otabiertaswwds_26_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV161Otabiertaswwds_26_ot_fechacarga2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV161Otabiertaswwds_26_ot_fechacarga2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // Upper range end for row 2, slot 47. As in row 1, it is tested separately from the lower
         // end.
         if ( AV149Otabiertaswwds_14_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Otabiertaswwds_15_dynamicfiltersselector2, "OT_FECHACARGA") == 0 ) && ( AV151Otabiertaswwds_16_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV162Otabiertaswwds_27_ot_fechacarga_to2) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV162Otabiertaswwds_27_ot_fechacarga_to2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         // Third dynamic row, gated by its own enabled flag. Its slots run from 48 to 71, each the
         // matching row 1 slot plus 48. All three rows may name the same column, and each then
         // adds its own condition.
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_31_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like @lV166Otabiertaswwds_31_otagente3)");
         }
         else
         {
            // Slot 48, @lV166 of length 6, is row 3's first ParDef.
            GXv_int1[48] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTAGENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Otabiertaswwds_31_otagente3)) ) )
         {
            AddWhere(sWhereString, "([OTAgente] like '%' + @lV166Otabiertaswwds_31_otagente3)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // Row 3 OTHDL comparisons, slots 50, 51 and 52.
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV167Otabiertaswwds_32_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] < @AV167Otabiertaswwds_32_othdl3)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV167Otabiertaswwds_32_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] = @AV167Otabiertaswwds_32_othdl3)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV167Otabiertaswwds_32_othdl3) ) )
         {
            AddWhere(sWhereString, "([OTHDL] > @AV167Otabiertaswwds_32_othdl3)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // OTHDL operator 3 again has no slot, so OTNumero follows at slot 53.
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTHDL") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 3 ) && ( ! (0==AV167Otabiertaswwds_32_othdl3) ) )
         {
            AddWhere(sWhereString, "(([OTHDL] = convert(int, 0)) or [OTHDL] IS NULL)");
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Otabiertaswwds_33_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV168Otabiertaswwds_33_otnumero3)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTNUMERO") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Otabiertaswwds_33_otnumero3)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like '%' + @lV168Otabiertaswwds_33_otnumero3)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Otabiertaswwds_34_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV169Otabiertaswwds_34_ottipo3)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTTIPO") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Otabiertaswwds_34_ottipo3)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like '%' + @lV169Otabiertaswwds_34_ottipo3)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_35_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV170Otabiertaswwds_35_otmarca3)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTMARCA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Otabiertaswwds_35_otmarca3)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like '%' + @lV170Otabiertaswwds_35_otmarca3)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_36_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV171Otabiertaswwds_36_otvin3)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTVIN") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Otabiertaswwds_36_otvin3)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like '%' + @lV171Otabiertaswwds_36_otvin3)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Otabiertaswwds_37_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV172Otabiertaswwds_37_otpatente3)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTPATENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Otabiertaswwds_37_otpatente3)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like '%' + @lV172Otabiertaswwds_37_otpatente3)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_38_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV173Otabiertaswwds_38_otrutcliente3)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTRUTCLIENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Otabiertaswwds_38_otrutcliente3)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like '%' + @lV173Otabiertaswwds_38_otrutcliente3)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_39_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV174Otabiertaswwds_39_otnombrecliente3)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OTNOMBRECLIENTE") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Otabiertaswwds_39_otnombrecliente3)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like '%' + @lV174Otabiertaswwds_39_otnombrecliente3)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         // Row 3 date comparisons, slots 67 to 70. The _to date below takes slot 71, the last
         // dynamic-row slot.
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV175Otabiertaswwds_40_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] < @AV175Otabiertaswwds_40_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV175Otabiertaswwds_40_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] = @AV175Otabiertaswwds_40_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV175Otabiertaswwds_40_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] > @AV175Otabiertaswwds_40_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV175Otabiertaswwds_40_ot_fechacarga3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV175Otabiertaswwds_40_ot_fechacarga3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         // Last dynamic-row condition. After it, the column filters use slots 72 to 121, two per
         // column.
         if ( AV163Otabiertaswwds_28_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV164Otabiertaswwds_29_dynamicfiltersselector3, "OT_FECHACARGA") == 0 ) && ( AV165Otabiertaswwds_30_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV176Otabiertaswwds_41_ot_fechacarga_to3) ) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV176Otabiertaswwds_41_ot_fechacarga_to3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Column filters start here; they do not depend on the dynamic rows or on each other.
         // OTHDL has separate lower and upper bounds in slots 72 and 73, and each is open when 0.
         // Example: from 100 and to 0 give only the >= condition, leaving slot 72 at 0 and setting
         // slot 73.
         if ( ! (0==AV177Otabiertaswwds_42_tfothdl) )
         {
            AddWhere(sWhereString, "([OTHDL] >= @AV177Otabiertaswwds_42_tfothdl)");
         }
         else
         {
            // Flagged when the lower OTHDL bound is 0.
            GXv_int1[72] = 1;
         }
         if ( ! (0==AV178Otabiertaswwds_43_tfothdl_to) )
         {
            AddWhere(sWhereString, "([OTHDL] <= @AV178Otabiertaswwds_43_tfothdl_to)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // Text column filters come in pairs: a free-text LIKE value and a _sel exact value. The
         // LIKE form is added only while _sel is blank, so a non-blank _sel always wins and the
         // two never both apply. Example: text 'A' with a blank _sel adds the LIKE and flags slot
         // 75; any non-blank _sel adds only the equality and flags slot 74.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_45_tfotagente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Otabiertaswwds_44_tfotagente)) ) )
         {
            // The free-text LIKE binds @lV179, an lV name as in the dynamic rows. The exact match
            // below binds the AV180 name itself.
            AddWhere(sWhereString, "([OTAgente] like @lV179Otabiertaswwds_44_tfotagente)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         // Exact match on OTAgente using the _sel value, slot 75.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Otabiertaswwds_45_tfotagente_sel)) )
         {
            AddWhere(sWhereString, "([OTAgente] = @AV180Otabiertaswwds_45_tfotagente_sel)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         // OTNumero pair, slots 76 and 77, with the same precedence of _sel over the LIKE text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_47_tfotnumero_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Otabiertaswwds_46_tfotnumero)) ) )
         {
            AddWhere(sWhereString, "([OTNumero] like @lV181Otabiertaswwds_46_tfotnumero)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Otabiertaswwds_47_tfotnumero_sel)) )
         {
            AddWhere(sWhereString, "([OTNumero] = @AV182Otabiertaswwds_47_tfotnumero_sel)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // OTFechaEnvio range, slots 78 and 79. Each end is open at MinValue, and the >= and <=
         // comparisons make both ends inclusive.
         if ( ! (DateTime.MinValue==AV183Otabiertaswwds_48_tfotfechaenvio) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] >= @AV183Otabiertaswwds_48_tfotfechaenvio)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( ! (DateTime.MinValue==AV184Otabiertaswwds_49_tfotfechaenvio_to) )
         {
            AddWhere(sWhereString, "([OTFechaEnvio] <= @AV184Otabiertaswwds_49_tfotfechaenvio_to)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // OTFechaIngreso range, slots 80 and 81, inclusive at both ends.
         if ( ! (DateTime.MinValue==AV185Otabiertaswwds_50_tfotfechaingreso) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] >= @AV185Otabiertaswwds_50_tfotfechaingreso)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( ! (DateTime.MinValue==AV186Otabiertaswwds_51_tfotfechaingreso_to) )
         {
            AddWhere(sWhereString, "([OTFechaIngreso] <= @AV186Otabiertaswwds_51_tfotfechaingreso_to)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // OTNombreTaller pair, slots 82 and 83, declared NVarChar of length 60 and read with
         // getVarchar as column 13.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_53_tfotnombretaller_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Otabiertaswwds_52_tfotnombretaller)) ) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] like @lV187Otabiertaswwds_52_tfotnombretaller)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Otabiertaswwds_53_tfotnombretaller_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreTaller] = @AV188Otabiertaswwds_53_tfotnombretaller_sel)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // OTMarca pair, slots 84 and 85. A dynamic-row OTMARCA filter and this one can both be
         // active, and each adds its own condition.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_55_tfotmarca_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Otabiertaswwds_54_tfotmarca)) ) )
         {
            AddWhere(sWhereString, "([OTMarca] like @lV189Otabiertaswwds_54_tfotmarca)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Otabiertaswwds_55_tfotmarca_sel)) )
         {
            AddWhere(sWhereString, "([OTMarca] = @AV190Otabiertaswwds_55_tfotmarca_sel)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // OTVIN pair, slots 86 and 87, NChar of length 17.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_57_tfotvin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Otabiertaswwds_56_tfotvin)) ) )
         {
            AddWhere(sWhereString, "([OTVIN] like @lV191Otabiertaswwds_56_tfotvin)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Otabiertaswwds_57_tfotvin_sel)) )
         {
            AddWhere(sWhereString, "([OTVIN] = @AV192Otabiertaswwds_57_tfotvin_sel)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // OTPatente pair, slots 88 and 89, NVarChar of length 15.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_59_tfotpatente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Otabiertaswwds_58_tfotpatente)) ) )
         {
            AddWhere(sWhereString, "([OTPatente] like @lV193Otabiertaswwds_58_tfotpatente)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Otabiertaswwds_59_tfotpatente_sel)) )
         {
            AddWhere(sWhereString, "([OTPatente] = @AV194Otabiertaswwds_59_tfotpatente_sel)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // OTKilometraje range on long values, slots 90 and 91, each open when 0, so a bound of
         // exactly 0 cannot be requested. The ParDefs declare Decimal with 10 digits, and
         // getResults reads the column with getLong.
         if ( ! (0==AV195Otabiertaswwds_60_tfotkilometraje) )
         {
            AddWhere(sWhereString, "([OTKilometraje] >= @AV195Otabiertaswwds_60_tfotkilometraje)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( ! (0==AV196Otabiertaswwds_61_tfotkilometraje_to) )
         {
            AddWhere(sWhereString, "([OTKilometraje] <= @AV196Otabiertaswwds_61_tfotkilometraje_to)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // OTTipo pair, slots 92 and 93, NChar of length 30.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Otabiertaswwds_63_tfottipo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Otabiertaswwds_62_tfottipo)) ) )
         {
            AddWhere(sWhereString, "([OTTipo] like @lV197Otabiertaswwds_62_tfottipo)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Otabiertaswwds_63_tfottipo_sel)) )
         {
            AddWhere(sWhereString, "([OTTipo] = @AV198Otabiertaswwds_63_tfottipo_sel)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // OTRutCliente pair, slots 94 and 95.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_65_tfotrutcliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Otabiertaswwds_64_tfotrutcliente)) ) )
         {
            AddWhere(sWhereString, "([OTRutCliente] like @lV199Otabiertaswwds_64_tfotrutcliente)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Otabiertaswwds_65_tfotrutcliente_sel)) )
         {
            AddWhere(sWhereString, "([OTRutCliente] = @AV200Otabiertaswwds_65_tfotrutcliente_sel)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // OTNombreCliente pair, slots 96 and 97.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Otabiertaswwds_67_tfotnombrecliente_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Otabiertaswwds_66_tfotnombrecliente)) ) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] like @lV201Otabiertaswwds_66_tfotnombrecliente)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Otabiertaswwds_67_tfotnombrecliente_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreCliente] = @AV202Otabiertaswwds_67_tfotnombrecliente_sel)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // OTNombreAsesor pair, slots 98 and 99, NVarChar of length 60.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_69_tfotnombreasesor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Otabiertaswwds_68_tfotnombreasesor)) ) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] like @lV203Otabiertaswwds_68_tfotnombreasesor)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Otabiertaswwds_69_tfotnombreasesor_sel)) )
         {
            AddWhere(sWhereString, "([OTNombreAsesor] = @AV204Otabiertaswwds_69_tfotnombreasesor_sel)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // OT_TGT_AaK date range, slots 100 and 101, inclusive at both ends and open at MinValue.
         if ( ! (DateTime.MinValue==AV205Otabiertaswwds_70_tfot_tgt_aak) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] >= @AV205Otabiertaswwds_70_tfot_tgt_aak)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( ! (DateTime.MinValue==AV206Otabiertaswwds_71_tfot_tgt_aak_to) )
         {
            AddWhere(sWhereString, "([OT_TGT_AaK] <= @AV206Otabiertaswwds_71_tfot_tgt_aak_to)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // OT_TGT_Motor pair, slots 102 and 103, NVarChar of length 60.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_73_tfot_tgt_motor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Otabiertaswwds_72_tfot_tgt_motor)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] like @lV207Otabiertaswwds_72_tfot_tgt_motor)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Otabiertaswwds_73_tfot_tgt_motor_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Motor] = @AV208Otabiertaswwds_73_tfot_tgt_motor_sel)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // OT_TGT_Modelo pair, slots 104 and 105, NChar of length 100.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV210Otabiertaswwds_75_tfot_tgt_modelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Otabiertaswwds_74_tfot_tgt_modelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] like @lV209Otabiertaswwds_74_tfot_tgt_modelo)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Otabiertaswwds_75_tfot_tgt_modelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Modelo] = @AV210Otabiertaswwds_75_tfot_tgt_modelo_sel)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // OT_TGT_CodigoModelo pair, slots 106 and 107, NChar of length 8.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Otabiertaswwds_76_tfot_tgt_codigomodelo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] like @lV211Otabiertaswwds_76_tfot_tgt_codigomodelo)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_CodigoModelo] = @AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // OT_TGT_Color pair, slots 108 and 109, NVarChar of length 60.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Otabiertaswwds_79_tfot_tgt_color_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Otabiertaswwds_78_tfot_tgt_color)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] like @lV213Otabiertaswwds_78_tfot_tgt_color)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Otabiertaswwds_79_tfot_tgt_color_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Color] = @AV214Otabiertaswwds_79_tfot_tgt_color_sel)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // OT_TGT_Comision pair, slots 110 and 111, NChar of length 10.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Otabiertaswwds_81_tfot_tgt_comision_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Otabiertaswwds_80_tfot_tgt_comision)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] like @lV215Otabiertaswwds_80_tfot_tgt_comision)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Otabiertaswwds_81_tfot_tgt_comision_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Comision] = @AV216Otabiertaswwds_81_tfot_tgt_comision_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         // OT_TGT_Grupo pair, slots 112 and 113, NChar of length 20.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_83_tfot_tgt_grupo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Otabiertaswwds_82_tfot_tgt_grupo)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] like @lV217Otabiertaswwds_82_tfot_tgt_grupo)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Otabiertaswwds_83_tfot_tgt_grupo_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Grupo] = @AV218Otabiertaswwds_83_tfot_tgt_grupo_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // OT_TGT_Version pair, slots 114 and 115, NVarChar of length 60.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Otabiertaswwds_85_tfot_tgt_version_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Otabiertaswwds_84_tfot_tgt_version)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] like @lV219Otabiertaswwds_84_tfot_tgt_version)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Otabiertaswwds_85_tfot_tgt_version_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_Version] = @AV220Otabiertaswwds_85_tfot_tgt_version_sel)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // OT_TGT_VFABFAB pair, slots 116 and 117. Its ParDefs are only 2 characters wide, the
         // same width getResults reads for column 2.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Otabiertaswwds_86_tfot_tgt_vfabfab)) ) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] like @lV221Otabiertaswwds_86_tfot_tgt_vfabfab)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel)) )
         {
            AddWhere(sWhereString, "([OT_TGT_VFABFAB] = @AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Inclusive OT_FechaCarga range from the column filter, slots 118 and 119. It is separate
         // from the OT_FECHACARGA dynamic rows, and when both are set each adds its own conditions
         // on the same column.
         if ( ! (DateTime.MinValue==AV223Otabiertaswwds_88_tfot_fechacarga) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] >= @AV223Otabiertaswwds_88_tfot_fechacarga)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! (DateTime.MinValue==AV224Otabiertaswwds_89_tfot_fechacarga_to) )
         {
            AddWhere(sWhereString, "([OT_FechaCarga] <= @AV224Otabiertaswwds_89_tfot_fechacarga_to)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // OT_HoraCarga pair, slots 120 and 121, the last two. This column is NChar of length 8
         // and is compared as text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_91_tfot_horacarga_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Otabiertaswwds_90_tfot_horacarga)) ) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] like @lV225Otabiertaswwds_90_tfot_horacarga)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Otabiertaswwds_91_tfot_horacarga_sel)) )
         {
            AddWhere(sWhereString, "([OT_HoraCarga] = @AV226Otabiertaswwds_91_tfot_horacarga_sel)");
         }
         else
         {
            // Slot 121 is the final index of the 122-slot array, matching the last ParDef in
            // prmP00DS2.
            GXv_int1[121] = 1;
         }
         // With no active filter the builder is empty and the text stays the bare SELECT. The
         // filter text is added before the sort clause so the two appear in valid SQL order.
         scmdbuf += sWhereString;
         // AV29OrderedBy selects one of 25 sort columns, and AV30OrderedDsc adds DESC. Any value
         // outside 1 to 25, such as 0, matches no branch, so no ORDER BY is added and the database
         // decides row order. Example: 2 with true appends ' ORDER BY [OTHDL] DESC'.
         if ( ( AV29OrderedBy == 1 ) && ! AV30OrderedDsc )
         {
            // Each choice sorts on one column only, with no second key. Rows that share an
            // OTNumero therefore come back in no fixed order among themselves.
            scmdbuf += " ORDER BY [OTNumero]";
         }
         else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNumero] DESC";
         }
         else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTHDL]";
         }
         else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
         {
            // Value 2 sorts numerically on OTHDL, the integer column getResults reads with getInt.
            scmdbuf += " ORDER BY [OTHDL] DESC";
         }
         else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTAgente]";
         }
         else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTAgente] DESC";
         }
         else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
         {
            // Values 4 and 5 sort by the date columns OTFechaEnvio and OTFechaIngreso, which
            // getResults reads with getGXDate.
            scmdbuf += " ORDER BY [OTFechaEnvio]";
         }
         else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTFechaEnvio] DESC";
         }
         else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTFechaIngreso]";
         }
         else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTFechaIngreso] DESC";
         }
         else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreTaller]";
         }
         else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreTaller] DESC";
         }
         else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTMarca]";
         }
         else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTMarca] DESC";
         }
         else if ( ( AV29OrderedBy == 8 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTVIN]";
         }
         else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTVIN] DESC";
         }
         else if ( ( AV29OrderedBy == 9 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTPatente]";
         }
         else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTPatente] DESC";
         }
         else if ( ( AV29OrderedBy == 10 ) && ! AV30OrderedDsc )
         {
            // Value 10 sorts numerically on OTKilometraje. Text columns, such as those for values
            // 6 to 9, sort by the database's string collation.
            scmdbuf += " ORDER BY [OTKilometraje]";
         }
         else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTKilometraje] DESC";
         }
         else if ( ( AV29OrderedBy == 11 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTTipo]";
         }
         else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTTipo] DESC";
         }
         else if ( ( AV29OrderedBy == 12 ) && ! AV30OrderedDsc )
         {
            // Values 12 and 13 sort on the client columns OTRutCliente and OTNombreCliente as
            // text.
            scmdbuf += " ORDER BY [OTRutCliente]";
         }
         else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTRutCliente] DESC";
         }
         else if ( ( AV29OrderedBy == 13 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreCliente]";
         }
         else if ( ( AV29OrderedBy == 13 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreCliente] DESC";
         }
         else if ( ( AV29OrderedBy == 14 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OTNombreAsesor]";
         }
         else if ( ( AV29OrderedBy == 14 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OTNombreAsesor] DESC";
         }
         else if ( ( AV29OrderedBy == 15 ) && ! AV30OrderedDsc )
         {
            // Value 15 sorts on the OT_TGT_AaK date column. Values 16 to 23 sort on the OT_TGT
            // text columns in the order listed here.
            scmdbuf += " ORDER BY [OT_TGT_AaK]";
         }
         else if ( ( AV29OrderedBy == 15 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_AaK] DESC";
         }
         else if ( ( AV29OrderedBy == 16 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Motor]";
         }
         else if ( ( AV29OrderedBy == 16 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Motor] DESC";
         }
         else if ( ( AV29OrderedBy == 17 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Modelo]";
         }
         else if ( ( AV29OrderedBy == 17 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Modelo] DESC";
         }
         else if ( ( AV29OrderedBy == 18 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_CodigoModelo]";
         }
         else if ( ( AV29OrderedBy == 18 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_CodigoModelo] DESC";
         }
         else if ( ( AV29OrderedBy == 19 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Color]";
         }
         else if ( ( AV29OrderedBy == 19 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Color] DESC";
         }
         else if ( ( AV29OrderedBy == 20 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Comision]";
         }
         else if ( ( AV29OrderedBy == 20 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Comision] DESC";
         }
         else if ( ( AV29OrderedBy == 21 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Grupo]";
         }
         else if ( ( AV29OrderedBy == 21 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Grupo] DESC";
         }
         else if ( ( AV29OrderedBy == 22 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_Version]";
         }
         else if ( ( AV29OrderedBy == 22 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_Version] DESC";
         }
         else if ( ( AV29OrderedBy == 23 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY [OT_TGT_VFABFAB]";
         }
         else if ( ( AV29OrderedBy == 23 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_TGT_VFABFAB] DESC";
         }
         else if ( ( AV29OrderedBy == 24 ) && ! AV30OrderedDsc )
         {
            // Value 24 sorts on OT_FechaCarga as a date.
            scmdbuf += " ORDER BY [OT_FechaCarga]";
         }
         else if ( ( AV29OrderedBy == 24 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_FechaCarga] DESC";
         }
         else if ( ( AV29OrderedBy == 25 ) && ! AV30OrderedDsc )
         {
            // Value 25, the highest value handled, sorts on OT_HoraCarga as text.
            scmdbuf += " ORDER BY [OT_HoraCarga]";
         }
         else if ( ( AV29OrderedBy == 25 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [OT_HoraCarga] DESC";
         }
         // The caller reads the pair by position: the text first, then the flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Maps a cursor number to its statement. For cursor 0 it unpacks dynConstraints by position
      /// into the 118 value parameters of conditional_P00DS2, casting each element to the type that
      /// parameter expects.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               // Element 0 is the row 1 selector and element 117 the descending flag; elements 91
               // to 115 carry the 25 column values in parameter order. The array needs at least
               // 118 elements of exactly these types. A boxed element of another type makes the
               // cast throw InvalidCastException, and a shorter array throws
               // IndexOutOfRangeException.
               case 0 :
                     // Element order follows the parameter list, including its swapped pairs.
                     // Element 43 goes to the _sel argument AV180 and element 44 to the text
                     // AV179, so in the array each _sel comes before its LIKE text.
                     return conditional_P00DS2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (bool)dynConstraints[13] , (string)dynConstraints[14] , (short)dynConstraints[15] , (string)dynConstraints[16] , (int)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (bool)dynConstraints[27] , (string)dynConstraints[28] , (short)dynConstraints[29] , (string)dynConstraints[30] , (int)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (DateTime)dynConstraints[40] , (int)dynConstraints[41] , (int)dynConstraints[42] , (string)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (string)dynConstraints[46] , (DateTime)dynConstraints[47] , (DateTime)dynConstraints[48] , (DateTime)dynConstraints[49] , (DateTime)dynConstraints[50] , (string)dynConstraints[51] , (string)dynConstraints[52] , (string)dynConstraints[53] , (string)dynConstraints[54] , (string)dynConstraints[55] , (string)dynConstraints[56] , (string)dynConstraints[57] , (string)dynConstraints[58] , (long)dynConstraints[59] , (long)dynConstraints[60] , (string)dynConstraints[61] , (string)dynConstraints[62] , (string)dynConstraints[63] , (string)dynConstraints[64] , (string)dynConstraints[65] , (string)dynConstraints[66] , (string)dynConstraints[67] , (string)dynConstraints[68] , (DateTime)dynConstraints[69] , (DateTime)dynConstraints[70] , (string)dynConstraints[71] , (string)dynConstraints[72] , (string)dynConstraints[73] , (string)dynConstraints[74] , (string)dynConstraints[75] , (string)dynConstraints[76] , (string)dynConstraints[77] , (string)dynConstraints[78] , (string)dynConstraints[79] , (string)dynConstraints[80] , (string)dynConstraints[81] , (string)dynConstraints[82] , (string)dynConstraints[83] , (string)dynConstraints[84] , (string)dynConstraints[85] , (string)dynConstraints[86] , (DateTime)dynConstraints[87] , (DateTime)dynConstraints[88] , (string)dynConstraints[89] , (string)dynConstraints[90] , (string)dynConstraints[91] , (int)dynConstraints[92] , (string)dynConstraints[93] , (string)dynConstraints[94] , (string)dynConstraints[95] , (string)dynConstraints[96] , (string)dynConstraints[97] , (string)dynConstraints[98] , (string)dynConstraints[99] , (DateTime)dynConstraints[100] , (DateTime)dynConstraints[101] , (DateTime)dynConstraints[102] , (string)dynConstraints[103] , (long)dynConstraints[104] , (string)dynConstraints[105] , (DateTime)dynConstraints[106] , (string)dynConstraints[107] , (string)dynConstraints[108] , (string)dynConstraints[109] , (string)dynConstraints[110] , (string)dynConstraints[111] , (string)dynConstraints[112] , (string)dynConstraints[113] , (string)dynConstraints[114] , (string)dynConstraints[115] , (short)dynConstraints[116] , (bool)dynConstraints[117] );
         }
         // Any cursor other than 0 is handled by the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the one cursor this helper defines, a ForEachCursor over def[0].
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: it fills the static def array that the next line indexes. Without this
         // call, def would be null on the first call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of cursor definitions, built only once.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the definition of cursor P00DS2 and its parameter list on the first call. Later
      /// calls find def already set and do nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         // One-time build guard. The parameter list and the CursorDef are created only inside this
         // block.
         if ( def == null )
         {
            // One ParDef per flag slot, 122 in all, in the same order as the conditions in
            // conditional_P00DS2. Slots 0 to 23, 24 to 47 and 48 to 71 belong to the three dynamic
            // rows, and 72 to 121 to the column filters. A name repeats when its placeholder
            // appears in several conditions. Types follow the columns: NChar or NVarChar at the
            // column width, Int32 for OTHDL, Decimal for OTKilometraje and Date for dates.
            Object[] prmP00DS2;
            // Adding or removing a condition means editing this list at the same position.
            // Otherwise every later slot would line up with the wrong parameter.
            prmP00DS2 = new Object[] {
            new ParDef("@lV138Otabiertaswwds_3_otagente1",GXType.NChar,6,0) ,
            new ParDef("@lV138Otabiertaswwds_3_otagente1",GXType.NChar,6,0) ,
            new ParDef("@AV139Otabiertaswwds_4_othdl1",GXType.Int32,6,0) ,
            new ParDef("@AV139Otabiertaswwds_4_othdl1",GXType.Int32,6,0) ,
            new ParDef("@AV139Otabiertaswwds_4_othdl1",GXType.Int32,6,0) ,
            new ParDef("@lV140Otabiertaswwds_5_otnumero1",GXType.NChar,20,0) ,
            new ParDef("@lV140Otabiertaswwds_5_otnumero1",GXType.NChar,20,0) ,
            new ParDef("@lV141Otabiertaswwds_6_ottipo1",GXType.NChar,30,0) ,
            new ParDef("@lV141Otabiertaswwds_6_ottipo1",GXType.NChar,30,0) ,
            new ParDef("@lV142Otabiertaswwds_7_otmarca1",GXType.NChar,20,0) ,
            new ParDef("@lV142Otabiertaswwds_7_otmarca1",GXType.NChar,20,0) ,
            new ParDef("@lV143Otabiertaswwds_8_otvin1",GXType.NChar,17,0) ,
            new ParDef("@lV143Otabiertaswwds_8_otvin1",GXType.NChar,17,0) ,
            new ParDef("@lV144Otabiertaswwds_9_otpatente1",GXType.NVarChar,15,0) ,
            new ParDef("@lV144Otabiertaswwds_9_otpatente1",GXType.NVarChar,15,0) ,
            new ParDef("@lV145Otabiertaswwds_10_otrutcliente1",GXType.NChar,12,0) ,
            new ParDef("@lV145Otabiertaswwds_10_otrutcliente1",GXType.NChar,12,0) ,
            new ParDef("@lV146Otabiertaswwds_11_otnombrecliente1",GXType.NChar,100,0) ,
            new ParDef("@lV146Otabiertaswwds_11_otnombrecliente1",GXType.NChar,100,0) ,
            new ParDef("@AV147Otabiertaswwds_12_ot_fechacarga1",GXType.Date,8,0) ,
            new ParDef("@AV147Otabiertaswwds_12_ot_fechacarga1",GXType.Date,8,0) ,
            new ParDef("@AV147Otabiertaswwds_12_ot_fechacarga1",GXType.Date,8,0) ,
            new ParDef("@AV147Otabiertaswwds_12_ot_fechacarga1",GXType.Date,8,0) ,
            new ParDef("@AV148Otabiertaswwds_13_ot_fechacarga_to1",GXType.Date,8,0) ,
            new ParDef("@lV152Otabiertaswwds_17_otagente2",GXType.NChar,6,0) ,
            new ParDef("@lV152Otabiertaswwds_17_otagente2",GXType.NChar,6,0) ,
            new ParDef("@AV153Otabiertaswwds_18_othdl2",GXType.Int32,6,0) ,
            new ParDef("@AV153Otabiertaswwds_18_othdl2",GXType.Int32,6,0) ,
            new ParDef("@AV153Otabiertaswwds_18_othdl2",GXType.Int32,6,0) ,
            new ParDef("@lV154Otabiertaswwds_19_otnumero2",GXType.NChar,20,0) ,
            new ParDef("@lV154Otabiertaswwds_19_otnumero2",GXType.NChar,20,0) ,
            new ParDef("@lV155Otabiertaswwds_20_ottipo2",GXType.NChar,30,0) ,
            new ParDef("@lV155Otabiertaswwds_20_ottipo2",GXType.NChar,30,0) ,
            new ParDef("@lV156Otabiertaswwds_21_otmarca2",GXType.NChar,20,0) ,
            new ParDef("@lV156Otabiertaswwds_21_otmarca2",GXType.NChar,20,0) ,
            new ParDef("@lV157Otabiertaswwds_22_otvin2",GXType.NChar,17,0) ,
            new ParDef("@lV157Otabiertaswwds_22_otvin2",GXType.NChar,17,0) ,
            new ParDef("@lV158Otabiertaswwds_23_otpatente2",GXType.NVarChar,15,0) ,
            new ParDef("@lV158Otabiertaswwds_23_otpatente2",GXType.NVarChar,15,0) ,
            new ParDef("@lV159Otabiertaswwds_24_otrutcliente2",GXType.NChar,12,0) ,
            new ParDef("@lV159Otabiertaswwds_24_otrutcliente2",GXType.NChar,12,0) ,
            new ParDef("@lV160Otabiertaswwds_25_otnombrecliente2",GXType.NChar,100,0) ,
            new ParDef("@lV160Otabiertaswwds_25_otnombrecliente2",GXType.NChar,100,0) ,
            new ParDef("@AV161Otabiertaswwds_26_ot_fechacarga2",GXType.Date,8,0) ,
            new ParDef("@AV161Otabiertaswwds_26_ot_fechacarga2",GXType.Date,8,0) ,
            new ParDef("@AV161Otabiertaswwds_26_ot_fechacarga2",GXType.Date,8,0) ,
            new ParDef("@AV161Otabiertaswwds_26_ot_fechacarga2",GXType.Date,8,0) ,
            new ParDef("@AV162Otabiertaswwds_27_ot_fechacarga_to2",GXType.Date,8,0) ,
            new ParDef("@lV166Otabiertaswwds_31_otagente3",GXType.NChar,6,0) ,
            new ParDef("@lV166Otabiertaswwds_31_otagente3",GXType.NChar,6,0) ,
            new ParDef("@AV167Otabiertaswwds_32_othdl3",GXType.Int32,6,0) ,
            new ParDef("@AV167Otabiertaswwds_32_othdl3",GXType.Int32,6,0) ,
            new ParDef("@AV167Otabiertaswwds_32_othdl3",GXType.Int32,6,0) ,
            new ParDef("@lV168Otabiertaswwds_33_otnumero3",GXType.NChar,20,0) ,
            new ParDef("@lV168Otabiertaswwds_33_otnumero3",GXType.NChar,20,0) ,
            new ParDef("@lV169Otabiertaswwds_34_ottipo3",GXType.NChar,30,0) ,
            new ParDef("@lV169Otabiertaswwds_34_ottipo3",GXType.NChar,30,0) ,
            new ParDef("@lV170Otabiertaswwds_35_otmarca3",GXType.NChar,20,0) ,
            new ParDef("@lV170Otabiertaswwds_35_otmarca3",GXType.NChar,20,0) ,
            new ParDef("@lV171Otabiertaswwds_36_otvin3",GXType.NChar,17,0) ,
            new ParDef("@lV171Otabiertaswwds_36_otvin3",GXType.NChar,17,0) ,
            new ParDef("@lV172Otabiertaswwds_37_otpatente3",GXType.NVarChar,15,0) ,
            new ParDef("@lV172Otabiertaswwds_37_otpatente3",GXType.NVarChar,15,0) ,
            new ParDef("@lV173Otabiertaswwds_38_otrutcliente3",GXType.NChar,12,0) ,
            new ParDef("@lV173Otabiertaswwds_38_otrutcliente3",GXType.NChar,12,0) ,
            new ParDef("@lV174Otabiertaswwds_39_otnombrecliente3",GXType.NChar,100,0) ,
            new ParDef("@lV174Otabiertaswwds_39_otnombrecliente3",GXType.NChar,100,0) ,
            new ParDef("@AV175Otabiertaswwds_40_ot_fechacarga3",GXType.Date,8,0) ,
            new ParDef("@AV175Otabiertaswwds_40_ot_fechacarga3",GXType.Date,8,0) ,
            new ParDef("@AV175Otabiertaswwds_40_ot_fechacarga3",GXType.Date,8,0) ,
            new ParDef("@AV175Otabiertaswwds_40_ot_fechacarga3",GXType.Date,8,0) ,
            new ParDef("@AV176Otabiertaswwds_41_ot_fechacarga_to3",GXType.Date,8,0) ,
            new ParDef("@AV177Otabiertaswwds_42_tfothdl",GXType.Int32,6,0) ,
            new ParDef("@AV178Otabiertaswwds_43_tfothdl_to",GXType.Int32,6,0) ,
            new ParDef("@lV179Otabiertaswwds_44_tfotagente",GXType.NChar,6,0) ,
            new ParDef("@AV180Otabiertaswwds_45_tfotagente_sel",GXType.NChar,6,0) ,
            new ParDef("@lV181Otabiertaswwds_46_tfotnumero",GXType.NChar,20,0) ,
            new ParDef("@AV182Otabiertaswwds_47_tfotnumero_sel",GXType.NChar,20,0) ,
            new ParDef("@AV183Otabiertaswwds_48_tfotfechaenvio",GXType.Date,8,0) ,
            new ParDef("@AV184Otabiertaswwds_49_tfotfechaenvio_to",GXType.Date,8,0) ,
            new ParDef("@AV185Otabiertaswwds_50_tfotfechaingreso",GXType.Date,8,0) ,
            new ParDef("@AV186Otabiertaswwds_51_tfotfechaingreso_to",GXType.Date,8,0) ,
            new ParDef("@lV187Otabiertaswwds_52_tfotnombretaller",GXType.NVarChar,60,0) ,
            new ParDef("@AV188Otabiertaswwds_53_tfotnombretaller_sel",GXType.NVarChar,60,0) ,
            new ParDef("@lV189Otabiertaswwds_54_tfotmarca",GXType.NChar,20,0) ,
            new ParDef("@AV190Otabiertaswwds_55_tfotmarca_sel",GXType.NChar,20,0) ,
            new ParDef("@lV191Otabiertaswwds_56_tfotvin",GXType.NChar,17,0) ,
            new ParDef("@AV192Otabiertaswwds_57_tfotvin_sel",GXType.NChar,17,0) ,
            new ParDef("@lV193Otabiertaswwds_58_tfotpatente",GXType.NVarChar,15,0) ,
            new ParDef("@AV194Otabiertaswwds_59_tfotpatente_sel",GXType.NVarChar,15,0) ,
            new ParDef("@AV195Otabiertaswwds_60_tfotkilometraje",GXType.Decimal,10,0) ,
            new ParDef("@AV196Otabiertaswwds_61_tfotkilometraje_to",GXType.Decimal,10,0) ,
            new ParDef("@lV197Otabiertaswwds_62_tfottipo",GXType.NChar,30,0) ,
            new ParDef("@AV198Otabiertaswwds_63_tfottipo_sel",GXType.NChar,30,0) ,
            new ParDef("@lV199Otabiertaswwds_64_tfotrutcliente",GXType.NChar,12,0) ,
            new ParDef("@AV200Otabiertaswwds_65_tfotrutcliente_sel",GXType.NChar,12,0) ,
            new ParDef("@lV201Otabiertaswwds_66_tfotnombrecliente",GXType.NChar,100,0) ,
            new ParDef("@AV202Otabiertaswwds_67_tfotnombrecliente_sel",GXType.NChar,100,0) ,
            new ParDef("@lV203Otabiertaswwds_68_tfotnombreasesor",GXType.NVarChar,60,0) ,
            new ParDef("@AV204Otabiertaswwds_69_tfotnombreasesor_sel",GXType.NVarChar,60,0) ,
            new ParDef("@AV205Otabiertaswwds_70_tfot_tgt_aak",GXType.Date,8,0) ,
            new ParDef("@AV206Otabiertaswwds_71_tfot_tgt_aak_to",GXType.Date,8,0) ,
            new ParDef("@lV207Otabiertaswwds_72_tfot_tgt_motor",GXType.NVarChar,60,0) ,
            new ParDef("@AV208Otabiertaswwds_73_tfot_tgt_motor_sel",GXType.NVarChar,60,0) ,
            new ParDef("@lV209Otabiertaswwds_74_tfot_tgt_modelo",GXType.NChar,100,0) ,
            new ParDef("@AV210Otabiertaswwds_75_tfot_tgt_modelo_sel",GXType.NChar,100,0) ,
            new ParDef("@lV211Otabiertaswwds_76_tfot_tgt_codigomodelo",GXType.NChar,8,0) ,
            new ParDef("@AV212Otabiertaswwds_77_tfot_tgt_codigomodelo_sel",GXType.NChar,8,0) ,
            new ParDef("@lV213Otabiertaswwds_78_tfot_tgt_color",GXType.NVarChar,60,0) ,
            new ParDef("@AV214Otabiertaswwds_79_tfot_tgt_color_sel",GXType.NVarChar,60,0) ,
            new ParDef("@lV215Otabiertaswwds_80_tfot_tgt_comision",GXType.NChar,10,0) ,
            new ParDef("@AV216Otabiertaswwds_81_tfot_tgt_comision_sel",GXType.NChar,10,0) ,
            new ParDef("@lV217Otabiertaswwds_82_tfot_tgt_grupo",GXType.NChar,20,0) ,
            new ParDef("@AV218Otabiertaswwds_83_tfot_tgt_grupo_sel",GXType.NChar,20,0) ,
            new ParDef("@lV219Otabiertaswwds_84_tfot_tgt_version",GXType.NVarChar,60,0) ,
            new ParDef("@AV220Otabiertaswwds_85_tfot_tgt_version_sel",GXType.NVarChar,60,0) ,
            new ParDef("@lV221Otabiertaswwds_86_tfot_tgt_vfabfab",GXType.NChar,2,0) ,
            new ParDef("@AV222Otabiertaswwds_87_tfot_tgt_vfabfab_sel",GXType.NChar,2,0) ,
            new ParDef("@AV223Otabiertaswwds_88_tfot_fechacarga",GXType.Date,8,0) ,
            new ParDef("@AV224Otabiertaswwds_89_tfot_fechacarga_to",GXType.Date,8,0) ,
            new ParDef("@lV225Otabiertaswwds_90_tfot_horacarga",GXType.NChar,8,0) ,
            new ParDef("@AV226Otabiertaswwds_91_tfot_horacarga_sel",GXType.NChar,8,0)
         } ;
         // Single definition named P00DS2, tied to this helper and to prmP00DS2. The error mask
         // combines GX_NOMASK and GX_MASKLOOPLOCK, and the cache frequency is OFF.
         def= new CursorDef[] {
             new CursorDef("P00DS2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DS2,100, GxCacheFrequency.OFF ,true,false )
         };
         }
      }

      /// <summary>
      /// Copies one fetched row of cursor 0 into buf, reading columns by 1-based ordinal in the
      /// SELECT order of conditional_P00DS2. For columns 1 to 22, each value goes into buf[2*(c-1)]
      /// and its wasNull result into the next slot. Columns 23, 24 and 25 (OTNumero, OTHDL,
      /// OTAgente) have no null flag and fill buf[44], buf[45] and buf[46]. Example: column 12,
      /// OTKilometraje, goes to buf[22] as a long, with its null flag in buf[23].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 is handled; any other number leaves buf unchanged.
         switch ( cursor )
         {
               // Each buf element must already be an array of the matching type (string, bool,
               // long, int or DateTime) with at least one element, since the cast value is written
               // to index 0. Fixed-width columns use getString with their declared lengths, such
               // as 8 for OT_HoraCarga and 100 for OT_TGT_Modelo. The NVarChar columns 3, 6, 9,
               // 11, 13 and 19 use getVarchar, and the date columns 10, 14, 15 and 16 use
               // getGXDate.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 10);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((long[]) buf[22])[0] = rslt.getLong(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[28])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getString(17, 100);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((string[]) buf[34])[0] = rslt.getString(18, 12);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[37])[0] = rslt.wasNull(19);
                  ((string[]) buf[38])[0] = rslt.getString(20, 17);
                  ((bool[]) buf[39])[0] = rslt.wasNull(20);
                  ((string[]) buf[40])[0] = rslt.getString(21, 20);
                  ((bool[]) buf[41])[0] = rslt.wasNull(21);
                  ((string[]) buf[42])[0] = rslt.getString(22, 30);
                  ((bool[]) buf[43])[0] = rslt.wasNull(22);
                  ((string[]) buf[44])[0] = rslt.getString(23, 20);
                  ((int[]) buf[45])[0] = rslt.getInt(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 6);
                  // Ends case 0 once all 25 columns, 47 buffer slots in all, have been written.
                  break;
         }
      }

   }

}
