/*
 * Checks where the export takes its grid state and column layout from. A session value wins;
 * otherwise the signed-in user's saved value is read. Layout entries reorder, hide and rename
 * columns. Each test builds a fresh Site, adds orders and compares the CSV lines it returns.
 */
using System.Linq;
using Xunit;
using static Tests.GridState;

namespace Tests
{
   // The user's saved grid state, and the column layout from the session or saved.
   public class LayoutTests
   {
      /// <summary>
      /// Like GridState, these helpers concatenate without escaping, so names and headings go into
      /// the XML verbatim.
      /// </summary>
      static string Columns(params string[] columns) =>
         "<WWPColumnsSelector><Columns>" + string.Concat(columns) + "</Columns></WWPColumnsSelector>";

      static string Column(string name, string displayName, bool isVisible, int order) =>
         "<Column><ColumnName>" + name + "</ColumnName><DisplayName>" + displayName + "</DisplayName><IsVisible>"
         + (isVisible ? "true" : "false") + "</IsVisible><Order>" + order + "</Order></Column>";

      [Fact]
      public void TheSignedInUsersSavedGridStateAppliesWhenTheSessionHoldsNone()
      {
         using (var site = new Site())
         {
            site.AddOrder(10, "AG", "N-10");
            site.AddOrder(20, "AG", "N-20");
            // Two users save different HDL filters; Site signs in the first, so only order 10 may
            // come back.
            site.SaveUserValue("ana", "OTAbiertasWWGridState", Of(filters: new[] { Filter("TFOTHDL", "10", "10") }));
            site.SaveUserValue("bob", "OTAbiertasWWGridState", Of(filters: new[] { Filter("TFOTHDL", "20", "20") }));

            Assert.Equal(new[] { Site.Header, "    10;AG;N-10;;;;;;;         0;;;;;;;;;;;;;;;" }, site.Export());
            // An empty grid state in the session takes precedence over the saved one, so the
            // header plus both orders give 3 lines.
            Assert.Equal(3, site.ExportWithGridState(Of()).Length);
         }
      }

      [Fact]
      public void TheSessionLayoutGivesTheOrderVisibilityAndHeadings()
      {
         using (var site = new Site())
         {
            site.AddOrder(10, "AG", "N-10", "OTMarca", "Ford");
            site.AddOrder(20, "AG", "N-20");
            // Marca (order 1), Numero (2) and HDL (3) are shown; Agente shares order 1 but is
            // hidden, so it is left out.
            string layout = Columns(
               Column("OTNumero", "Numero; OT", true, 2), Column("OTHDL", "HDL", true, 3),
               Column("OTAgente", "Agente", false, 1), Column("OTMarca", "Marca", true, 1));

            string[] lines = site.Export(context => context.GetSession().Set("OTAbiertasWWColumnsSelector", layout));

            // The semicolon in the heading "Numero; OT" comes out as a comma, which keeps the CSV
            // separator unambiguous.
            Assert.Equal(new[] { "Marca;Numero, OT;HDL", "Ford;N-10;    10", ";N-20;    20" }, lines);
         }
      }

      [Fact]
      public void TheSavedLayoutHidesAndMovesColumnsOfTheDefaultLayout()
      {
         using (var site = new Site())
         {
            site.AddOrder(10, "AG", "N-10");
            // The saved layout names only two columns: Numero at order 0 moves first, Agente is
            // hidden, and the unnamed columns keep their default order after them.
            site.SaveUserValue("ana", "OTAbiertasWWColumnsSelector", Columns(Column("OTNumero", "Numero", true, 0), Column("OTAgente", "Agente", false, 2)));

            string[] lines = site.Export();

            // Skip(3) drops HDL;Agente;Numero from the default header, so the expected line is
            // Numero;HDL followed by Fecha Envio onward.
            Assert.Equal("Numero;HDL;" + string.Join(";", Site.Header.Split(';').Skip(3)), lines[0]);
            Assert.Equal("N-10;    10;;;;;;;         0;;;;;;;;;;;;;;;", lines[1]);
         }
      }
   }
}
