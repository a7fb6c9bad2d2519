/*
 * Drives the export with grid states built by GridState's helpers and checks which orders come
 * back, comparing only the first field of each data line. Dynamic filters are tried in each of the
 * three slots with each operator. Column filters are tried as open or closed ranges, as prefix
 * matches and with a selection. Each of the 25 OrderedBy values is tried in both directions
 * against the same three orders.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static Tests.GridState;

namespace Tests
{
   // The grid state's dynamic filters, column filters and sort order reach the query.
   public class FilterTests
   {
      /// <summary>
      /// Drops the header line and keeps the trimmed first field of each row, so "    42;AG1;..."
      /// gives "42".
      /// </summary>
      static string[] Hdls(string[] lines) => lines.Skip(1).Select(l => l.Split(';')[0].Trim()).ToArray();

      /// <summary>
      /// Each pair is a dynamic-filter selector, the upper-case column name, and the column that
      /// AddOrder fills for it.
      /// </summary>
      static readonly string[][] TextSelectors =
      {
         new[] { "OTAGENTE", "OTAgente" }, new[] { "OTNUMERO", "OTNumero" }, new[] { "OTTIPO", "OTTipo" },
         new[] { "OTMARCA", "OTMarca" }, new[] { "OTVIN", "OTVIN" }, new[] { "OTPATENTE", "OTPatente" },
         new[] { "OTRUTCLIENTE", "OTRutCliente" }, new[] { "OTNOMBRECLIENTE", "OTNombreCliente" },
      };

      /// <summary>
      /// 3 slots by 8 selectors give 24 cases.
      /// </summary>
      public static IEnumerable<object[]> TextSelectorsInEverySlot() =>
         from slot in new[] { 1, 2, 3 } from selector in TextSelectors select new object[] { slot, selector[0], selector[1] };

      [Theory]
      [MemberData(nameof(TextSelectorsInEverySlot))]
      public void DynamicTextFilterMatchesAPrefixWithOperator0AndContainsWithOperator1(int slot, string selector, string column)
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG1", "N-1", column, "ABC");
            site.AddOrder(2, "AG2", "N-2", column, "XAB");
            site.AddOrder(3, "AG3", "N-3", column, "QQQ");

            // Operator 0 keeps only ABC, which starts with AB. Operator 1 also keeps XAB, which
            // contains AB. QQQ matches neither.
            Assert.Equal(new[] { "1" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic(selector, 0, "AB")))));
            Assert.Equal(new[] { "1", "2" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic(selector, 1, "AB")))));
         }
      }

      [Theory]
      [InlineData(1)]
      [InlineData(2)]
      [InlineData(3)]
      public void DynamicHdlFilterComparesWithOperators0To2AndOperator3KeepsZero(int slot)
      {
         using (var site = new Site())
         {
            // Handles 0, 5, 10 and 20 lie below, at and above the compared value 10.
            foreach (int hdl in new[] { 0, 5, 10, 20 })
               site.AddOrder(hdl, "AG", "N-" + hdl);

            // With 10, operator 0 keeps the handles below it and operator 2 those above it.
            // Operator 1 with 10.9 keeps only 10. Operator 3 with 1 keeps only 0.
            Assert.Equal(new[] { "0", "5" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OTHDL", 0, "10")))));
            Assert.Equal(new[] { "10" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OTHDL", 1, "10.9")))));
            Assert.Equal(new[] { "20" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OTHDL", 2, "10")))));
            Assert.Equal(new[] { "0" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OTHDL", 3, "1")))));
         }
      }

      [Theory]
      [InlineData(1)]
      [InlineData(2)]
      [InlineData(3)]
      public void DynamicLoadDateFilterComparesAndOperator3IsARange(int slot)
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG", "N-1", "OT_FechaCarga", "2024-01-01");
            site.AddOrder(2, "AG", "N-2", "OT_FechaCarga", "2024-01-15");
            site.AddOrder(3, "AG", "N-3", "OT_FechaCarga", "2024-02-01");
            site.AddOrder(4, "AG", "N-4");

            // The value is dd/MM/yyyy. Operator 0 keeps earlier dates, 1 the same day, 2 later
            // dates, and 3 the dates between its two values, 10 to 20 January. Order 4 has no load
            // date and none of these return it.
            Assert.Equal(new[] { "1" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OT_FECHACARGA", 0, "15/01/2024")))));
            Assert.Equal(new[] { "2" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OT_FECHACARGA", 1, "15/01/2024")))));
            Assert.Equal(new[] { "3" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OT_FECHACARGA", 2, "15/01/2024")))));
            Assert.Equal(new[] { "2" }, Hdls(site.ExportWithGridState(InSlot(slot, Dynamic("OT_FECHACARGA", 3, "10/01/2024", "20/01/2024")))));
         }
      }

      [Fact]
      public void ThreeDynamicFiltersApplyTogetherAndAFourthIsIgnored()
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AB1", "N-1", "OTMarca", "Ford");
            site.AddOrder(2, "AB2", "N-2", "OTMarca", "Fiat");
            site.AddOrder(3, "AB3", "X-3", "OTMarca", "Ford");
            site.AddOrder(4, "QQ4", "N-4", "OTMarca", "Ford");

            // Agent starting with AB keeps orders 1 to 3, brand containing "or" keeps 1, 3 and 4,
            // and number starting with N keeps 1, 2 and 4, so only order 1 passes all three. The
            // fourth filter, handle equal to 99, would keep nothing, so order 1 coming back shows
            // it has no effect.
            string state = Of(dynamicFilters: new[]
            {
               Dynamic("OTAGENTE", 0, "AB"), Dynamic("OTMARCA", 1, "or"), Dynamic("OTNUMERO", 0, "N"), Dynamic("OTHDL", 1, "99"),
            });

            Assert.Equal(new[] { "1" }, Hdls(site.ExportWithGridState(state)));
         }
      }

      [Fact]
      public void BlankDynamicValuesFilterNothing()
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG1", "N-1", "OT_FechaCarga", "2024-01-01");
            site.AddOrder(2, "AG2", "N-2");

            // Blank or whitespace values, including both ends of a date range, return both orders,
            // even the one without a load date.
            string state = Of(dynamicFilters: new[] { Dynamic("OTAGENTE", 1, "  "), Dynamic("OTHDL", 1, ""), Dynamic("OT_FECHACARGA", 3, "", "") });

            Assert.Equal(new[] { "1", "2" }, Hdls(site.ExportWithGridState(state)));
         }
      }

      [Theory]
      [InlineData("TFOTFECHAENVIO", "OTFechaEnvio")]
      [InlineData("TFOTFECHAINGRESO", "OTFechaIngreso")]
      [InlineData("TFOT_TGT_AAK", "OT_TGT_AaK")]
      [InlineData("TFOT_FECHACARGA", "OT_FechaCarga")]
      public void ColumnDateRangeKeepsTheRowsBetweenItsEnds(string filter, string column)
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG", "N-1", column, "2024-01-31");
            site.AddOrder(2, "AG", "N-2", column, "2024-02-01");
            site.AddOrder(3, "AG", "N-3", column, "2024-02-29");
            site.AddOrder(4, "AG", "N-4", column, "2024-03-01");

            // The range 01/02/2024 to 29/02/2024 keeps both of its ends, the leap day included,
            // and drops the day before and the day after.
            Assert.Equal(new[] { "2", "3" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter(filter, "01/02/2024", "29/02/2024") }))));
         }
      }

      [Fact]
      public void ColumnNumberRangesMayLeaveOneEndOpen()
      {
         using (var site = new Site())
         {
            site.AddOrder(5, "AG", "N-5", "OTKilometraje", 500);
            site.AddOrder(10, "AG", "N-10", "OTKilometraje", 1000);
            site.AddOrder(20, "AG", "N-20", "OTKilometraje", 9000);

            // A lower end of 10 alone keeps handles 10 and 20. An empty lower end with 10.9 as the
            // upper end keeps 5 and 10. The mileage range 600 to 5000 keeps only the 1000 of order
            // 10.
            Assert.Equal(new[] { "10", "20" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter("TFOTHDL", "10") }))));
            Assert.Equal(new[] { "5", "10" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter("TFOTHDL", "", "10.9") }))));
            Assert.Equal(new[] { "10" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter("TFOTKILOMETRAJE", "600", "5000") }))));
         }
      }

      [Theory]
      [InlineData("TFOTAGENTE", "OTAgente")]
      [InlineData("TFOTNUMERO", "OTNumero")]
      [InlineData("TFOTNOMBRETALLER", "OTNombreTaller")]
      [InlineData("TFOTMARCA", "OTMarca")]
      [InlineData("TFOTVIN", "OTVIN")]
      [InlineData("TFOTPATENTE", "OTPatente")]
      [InlineData("TFOTTIPO", "OTTipo")]
      [InlineData("TFOTRUTCLIENTE", "OTRutCliente")]
      [InlineData("TFOTNOMBRECLIENTE", "OTNombreCliente")]
      [InlineData("TFOTNOMBREASESOR", "OTNombreAsesor")]
      [InlineData("TFOT_TGT_MOTOR", "OT_TGT_Motor")]
      [InlineData("TFOT_TGT_MODELO", "OT_TGT_Modelo")]
      [InlineData("TFOT_TGT_CODIGOMODELO", "OT_TGT_CodigoModelo")]
      [InlineData("TFOT_TGT_COLOR", "OT_TGT_Color")]
      [InlineData("TFOT_TGT_COMISION", "OT_TGT_Comision")]
      [InlineData("TFOT_TGT_GRUPO", "OT_TGT_Grupo")]
      [InlineData("TFOT_TGT_VERSION", "OT_TGT_Version")]
      [InlineData("TFOT_TGT_VFABFAB", "OT_TGT_VFABFAB")]
      [InlineData("TFOT_HORACARGA", "OT_HoraCarga")]
      public void ColumnTextFilterMatchesAPrefixAndItsSelectionWins(string filter, string column)
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG1", "N-1", column, "AB");
            site.AddOrder(2, "AG2", "N-2", column, "AC");
            site.AddOrder(3, "AG3", "N-3", column, "XA");

            // A is matched as a prefix, so AB and AC come back but XA does not. When a _SEL entry
            // is present, its selection AC decides the result, and the filter X, which alone would
            // keep XA, no longer applies.
            Assert.Equal(new[] { "1", "2" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter(filter, "A") }))));
            Assert.Equal(new[] { "2" }, Hdls(site.ExportWithGridState(Of(filters: new[] { Filter(filter, "X"), Filter(filter + "_SEL", "AC") }))));
         }
      }

      [Theory]
      [InlineData(1, "OTNumero")]
      [InlineData(2, "OTHDL")]
      [InlineData(3, "OTAgente")]
      [InlineData(4, "OTFechaEnvio")]
      [InlineData(5, "OTFechaIngreso")]
      [InlineData(6, "OTNombreTaller")]
      [InlineData(7, "OTMarca")]
      [InlineData(8, "OTVIN")]
      [InlineData(9, "OTPatente")]
      [InlineData(10, "OTKilometraje")]
      [InlineData(11, "OTTipo")]
      [InlineData(12, "OTRutCliente")]
      [InlineData(13, "OTNombreCliente")]
      [InlineData(14, "OTNombreAsesor")]
      [InlineData(15, "OT_TGT_AaK")]
      [InlineData(16, "OT_TGT_Motor")]
      [InlineData(17, "OT_TGT_Modelo")]
      [InlineData(18, "OT_TGT_CodigoModelo")]
      [InlineData(19, "OT_TGT_Color")]
      [InlineData(20, "OT_TGT_Comision")]
      [InlineData(21, "OT_TGT_Grupo")]
      [InlineData(22, "OT_TGT_Version")]
      [InlineData(23, "OT_TGT_VFABFAB")]
      [InlineData(24, "OT_FechaCarga")]
      [InlineData(25, "OT_HoraCarga")]
      public void OrderedByPicksTheColumnAndOrderedDscTheDirection(int orderedBy, string column)
      {
         using (var site = new Site())
         {
            // The column's values rank the rows 2, 3, 1; every other column keeps them in the order
            // they were added.
            int[] ranks = { 2, 3, 1 };
            for (int i = 1; i <= 3; i++)
            {
               int rank = ranks[i - 1];
               // Handle and mileage columns get the rank as a number, columns with Fecha and
               // OT_TGT_AaK get 2024-01-0 followed by the rank, and all others get S followed by
               // the rank, so the named column sorts by rank.
               object value = column == "OTHDL" || column == "OTKilometraje" ? (object)rank
                  : column.Contains("Fecha") || column == "OT_TGT_AaK" ? "2024-01-0" + rank : "S" + rank;
               site.AddOrder(10 + i, "AG" + i, "N-" + i, column, value);
            }
            // The export without a sort order is the baseline; added[0] is the header line.
            string[] added = site.ExportWithGridState(Of());

            // Ascending by ranks 2, 3, 1 puts the third order first, then the first and the
            // second, giving added[3], added[1], added[2]. Descending reverses that to added[2],
            // added[1], added[3], with the header still first.
            Assert.Equal(new[] { added[0], added[3], added[1], added[2] }, site.ExportWithGridState(Of(orderedBy)));
            Assert.Equal(new[] { added[0], added[2], added[1], added[3] }, site.ExportWithGridState(Of(orderedBy, true)));
         }
      }
   }
}
