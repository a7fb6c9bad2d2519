using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Security;
using Mono.Data.Sqlite;

// Each test changes the current directory, which is the physical path of a context made outside a
// request, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
   /// <summary>
   /// A fresh physical path, made the current directory, holding App_Data/otabiertas.db made from
   /// src/schema.sql. The signed-in user is "ana", holding otabiertasww_Execute.
   /// </summary>
   public sealed class Site : IDisposable
   {
      public const string Header = "HDL;Agente;Numero;Fecha Envio;Fecha Ingreso;Nombre Taller;Marca;VIN;Patente;Kilometraje;Tipo;Rut Cliente;Cliente;Nombre Asesor;AaK;Motor;Modelo;Codigo Modelo;Color;Comision;Grupo;Version;VFABFAB;Fecha Carga;Hora Carga";

      private readonly string previousDirectory = Environment.CurrentDirectory;

      public Site()
      {
         Root = Path.Combine(Path.GetTempPath(), "otabiertas-" + Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(Path.Combine(Root, "App_Data"));
         Environment.CurrentDirectory = Root;
         Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
         AccessManager.UserId = "ana";
         AccessManager.Permissions = "otabiertasww_Execute";
      }

      public string Root { get; }

      public string[] CsvFiles => Directory.GetFiles(Root, "OTAbiertasWWExportCSV-*.csv");

      public void Sql(string sql, params object[] values)
      {
         using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "App_Data", "otabiertas.db")))
         {
            connection.Open();
            using (var command = connection.CreateCommand())
            {
               command.CommandText = sql;
               for (int i = 0; i < values.Length; i++)
                  command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
               command.ExecuteNonQuery();
            }
         }
      }

      /// <summary>
      /// Adds an order; columns holds further column names and values, in pairs, and may override
      /// the three given.
      /// </summary>
      public void AddOrder(int hdl, string agente, string numero, params object[] columns)
      {
         var row = new Dictionary<string, object> { { "OTHDL", hdl }, { "OTAgente", agente }, { "OTNumero", numero } };
         for (int i = 0; i < columns.Length; i += 2)
            row[(string)columns[i]] = columns[i + 1];
         Sql("INSERT INTO OTAbiertas (" + string.Join(", ", row.Keys) + ") VALUES (" + string.Join(", ", row.Keys.Select((k, i) => "@p" + i)) + ")", row.Values.ToArray());
      }

      public void SaveUserValue(string userId, string key, string value) =>
         Sql("INSERT INTO UserCustomizations VALUES (@p0, @p1, @p2)", userId, key, value);

      /// <summary>
      /// Runs the export in-process on a new context, after prepare, and returns the lines of the
      /// file it left (null when it left none).
      /// </summary>
      public string[] Export(Action<IGxContext> prepare = null)
      {
         IGxContext context = new GxContext();
         prepare?.Invoke(context);
         new otabiertaswwexportcsv(context).execute();
         return ReadCsv();
      }

      public string[] ReadCsv()
      {
         string file = CsvFiles.SingleOrDefault();
         if (file == null)
            return null;
         string[] lines = File.ReadAllLines(file);
         File.Delete(file);
         return lines;
      }

      /// <summary>Runs the export with this grid state in the session.</summary>
      public string[] ExportWithGridState(string gridState) =>
         Export(context => context.GetSession().Set("OTAbiertasWWGridState", gridState));

      public void Dispose()
      {
         Environment.CurrentDirectory = previousDirectory;
         Directory.Delete(Root, true);
      }
   }
}
