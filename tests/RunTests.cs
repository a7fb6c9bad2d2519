/*
 * Covers the cases where the export writes nothing, plus the background run. Lacking the Execute
 * permission or a signed-in user leaves no file. A context whose physical path was deleted makes
 * execute set nUserReturn to 1 without writing a CSV. executeSubmit works on a copy of the
 * caller's path and session and reports failures on standard error, so those tests poll until the
 * asynchronous run finishes.
 */
using System;
using System.IO;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Security;
using Xunit;
using static Tests.GridState;

namespace Tests
{
   // Authorization, file errors and the background run.
   public class RunTests
   {
      [Fact]
      public void WithoutThePermissionOrWithNobodySignedInNoFileIsWritten()
      {
         using (var site = new Site())
         {
            site.AddOrder(1, "AG", "N-1");

            // Holding only the Update permission is not enough; Export returns null when no file
            // was left.
            AccessManager.Permissions = "otabiertasww_Update";
            Assert.Null(site.Export());

            AccessManager.Permissions = "otabiertasww_Execute";
            // An empty user id counts as nobody signed in, even with the permission held.
            AccessManager.UserId = "";
            Assert.Null(site.Export());
         }
      }

      [Fact]
      public void AFileErrorStopsTheExportWithNoCsv()
      {
         using (var site = new Site())
         {
            string gone = Path.Combine(site.Root, "gone");
            Directory.CreateDirectory(gone);
            // A context takes the current directory as its physical path when created, so it is
            // made while gone is current and the directory is deleted afterwards.
            Environment.CurrentDirectory = gone;
            var context = new GxContext();
            Environment.CurrentDirectory = site.Root;
            Directory.Delete(gone);

            new otabiertaswwexportcsv(context).execute();

            Assert.Equal(1, context.nUserReturn);
            // The export must not recreate the missing directory.
            Assert.False(Directory.Exists(gone));
            Assert.Empty(site.CsvFiles);
         }
      }

      [Fact]
      public void TheSubmittedExportRunsOnACopyOfTheCallersPathAndSession()
      {
         using (var site = new Site())
         {
            site.AddOrder(10, "AG", "N-10");
            site.AddOrder(20, "AG", "N-20");
            var context = new GxContext();
            context.GetSession().Set("OTAbiertasWWGridState", Of(filters: new[] { Filter("TFOTHDL", "20") }));
            // The context already holds the site root as its path; moving the current directory
            // elsewhere shows the run does not reread it.
            Environment.CurrentDirectory = Path.GetTempPath();

            new otabiertaswwexportcsv(context).executeSubmit();
            // Clearing the session after submitting shows the run uses a copy: the filter on HDL
            // 20 still applies.
            context.GetSession().Set("OTAbiertasWWGridState", "");

            string[] lines = null;
            // Polls up to 100 times at 100 ms, about 10 seconds, until exactly one file holds at
            // least two lines.
            for (int i = 0; i < 100 && (lines == null || lines.Length < 2); i++)
            {
               Thread.Sleep(100);
               lines = site.CsvFiles.Length == 1 ? File.ReadAllLines(site.CsvFiles[0]) : null;
            }
            Assert.Equal(new[] { Site.Header, "    20;AG;N-20;;;;;;;         0;;;;;;;;;;;;;;;" }, lines);
         }
      }

      [Fact]
      public void ASubmittedFailureIsWrittenToStandardError()
      {
         using (var site = new Site())
         {
            site.Sql("DROP TABLE OTAbiertas");
            TextWriter error = Console.Error;
            var log = new StringWriter();
            // Synchronized because the background run writes from another thread.
            Console.SetError(TextWriter.Synchronized(log));
            try
            {
               new otabiertaswwexportcsv(new GxContext()).executeSubmit();
               for (int i = 0; i < 100 && !log.ToString().Contains("OTAbiertas"); i++)
                  Thread.Sleep(100);
            }
            finally
            {
               Console.SetError(error);
            }
            // The failure line begins with this prefix and carries the database's own error text.
            Assert.StartsWith("Design: ", log.ToString());
            Assert.Contains("no such table: OTAbiertas", log.ToString());
         }
      }
   }
}
