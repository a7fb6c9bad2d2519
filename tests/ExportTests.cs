/*
 * Checks the exported CSV through a Site fixture. Each test adds orders, runs the export and
 * compares the lines it gets back with the header and one expected line per order. One test runs
 * the procedure built with no arguments and reads its file back through ReadCsv. One checks text
 * that begins like a spreadsheet formula.
 */
using System.IO;
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   // The export in-process, and formula-like text.
   public class ExportTests
   {
      [Fact]
      public void ExportWritesTheDefaultLayoutAndOneLinePerRow()
      {
         using (var site = new Site())
         {
            site.AddOrder(42, "AG1", "N-100", "OTFechaEnvio", "2024-03-01", "OTFechaIngreso", "2024-03-05", "OTKilometraje", 15000,
               "OTNombreTaller", "Taller Sur", "OT_TGT_AaK", "2023-12-31", "OT_FechaCarga", "2024-03-02", "OT_HoraCarga", "10:30");
            site.AddOrder(7, "AG2", "N-200", "OTMarca", "Ford", "OTNombreCliente", "Ana", "OT_TGT_VFABFAB", "AB");
            site.AddOrder(123456, "AG3", "N-300", "OTVIN", "VIN123", "OTPatente", "XY12", "OTTipo", "Servicio", "OTRutCliente", "1-9",
               "OTNombreAsesor", "Luis", "OT_TGT_Motor", "V8", "OT_TGT_Modelo", "Ranger", "OT_TGT_CodigoModelo", "RG1",
               "OT_TGT_Color", "Rojo", "OT_TGT_Comision", "C1", "OT_TGT_Grupo", "G1", "OT_TGT_Version", "XLT");

            string[] lines = site.Export();

            // Each line has 25 semicolon-separated fields. The first is right-aligned in 6
            // characters (42 gives "    42"). Dates come as dd/MM/yyyy (2024-03-01 gives
            // 01/03/2024). The mileage is right-aligned in 10 characters, and an order without one
            // shows 0.
            Assert.Equal(new[]
            {
               Site.Header,
               "    42;AG1;N-100;01/03/2024;05/03/2024;Taller Sur;;;;     15000;;;;;31/12/2023;;;;;;;;;02/03/2024;10:30",
               "     7;AG2;N-200;;;;Ford;;;         0;;;Ana;;;;;;;;;;AB;;",
               "123456;AG3;N-300;;;;;VIN123;XY12;         0;Servicio;1-9;;Luis;;V8;Ranger;RG1;Rojo;C1;G1;XLT;;;",
            }, lines);
         }
      }

      [Fact]
      public void StandaloneExportOwnsItsContextAndLeavesTheFileInThePhysicalPath()
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG1", "N-1");

            new otabiertaswwexportcsv().execute();

            Assert.Equal(new[] { Site.Header, "     1;AG1;N-1;;;;;;;         0;;;;;;;;;;;;;;;" }, site.ReadCsv());
         }
      }

      [Fact]
      public void FormulaLikeTextGetsALeadingQuote()
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG1", "N-1", "OTNombreCliente", "=SUM(A1)", "OTNombreTaller", "+1", "OTMarca", "-x", "OTVIN", "@a");
            site.AddOrder(2, "AG2", "N-2", "OTNombreCliente", "Ana", "OTNombreTaller", "a=b");

            string[] lines = site.Export();

            // Values starting with =, + or - or @ get a leading quote, so "+1" in the sixth field
            // becomes '+1, while a=b, with = inside, is left as it is.
            Assert.Equal("     1;AG1;N-1;;;'+1;'-x;'@a;;         0;;;'=SUM(A1);;;;;;;;;;;;", lines[1]);
            Assert.Equal("     2;AG2;N-2;;;a=b;;;;         0;;;Ana;;;;;;;;;;;;", lines[2]);
         }
      }
   }
}
