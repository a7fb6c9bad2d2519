/*
 * Starts the real host through start.sh as a child process, with PORT, FASTCGI_PORT and SITE set,
 * and waits for it to print its URL. It then downloads the CSV over HTTP, checking status, content
 * type, disposition, body and the session cookie. The host is sent SIGTERM in finally and must
 * exit within a minute.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
   // The download through the real host, started by start.sh on free loopback ports.
   public class WebHostTests
   {
      /// <summary>
      /// Binding port 0 lets the operating system choose a free loopback port, which is read back
      /// and released for the host to use.
      /// </summary>
      static int FreePort()
      {
         var listener = new TcpListener(IPAddress.Loopback, 0);
         listener.Start();
         int port = ((IPEndPoint)listener.LocalEndpoint).Port;
         listener.Stop();
         return port;
      }

      /// <summary>
      /// Walks up from the directory holding the test binaries until it reaches the one containing
      /// start.sh.
      /// </summary>
      static string StartScript()
      {
         var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
         while (!File.Exists(Path.Combine(directory.FullName, "start.sh")))
            directory = directory.Parent;
         return Path.Combine(directory.FullName, "start.sh");
      }

      /// <summary>
      /// GetResponse throws a WebException on an error status, so a failing request fails the test.
      /// </summary>
      static HttpWebResponse Get(string url, string cookie = null)
      {
         var request = (HttpWebRequest)WebRequest.Create(url);
         if (cookie != null)
            request.Headers[HttpRequestHeader.Cookie] = cookie;
         return (HttpWebResponse)request.GetResponse();
      }

      [Fact]
      public async Task TheHostServesTheCsvDownload()
      {
         using (var site = new Site())
         {
            // The extra column pairs check formatting: the date 2024-03-01 is expected as
            // 01/03/2024 and 15000 right-aligned to ten characters.
            site.AddOrder(42, "AG1", "N-100", "OTFechaEnvio", "2024-03-01", "OTKilometraje", 15000);
            site.AddOrder(7, "AG2", "N-200");
            // The script path is quoted so a directory with spaces reaches bash as one argument.
            var start = new ProcessStartInfo("bash", "\"" + StartScript() + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PORT"] = FreePort().ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            start.EnvironmentVariables["SITE"] = site.Root;
            using (Process host = Process.Start(start))
            {
               try
               {
                  Task<string> started = Task.Run(() =>
                  {
                     string line;
                     while ((line = host.StandardOutput.ReadLine()) != null && !line.StartsWith("http://"))
                     {
                     }
                     return line;
                  });
                  // If the five-minute delay finishes first, the task returned by WhenAny is not
                  // started and the assertion fails.
                  Assert.Same(started, await Task.WhenAny(started, Task.Delay(TimeSpan.FromMinutes(5))));
                  string url = await started;
                  Assert.NotNull(url);

                  string cookie;
                  using (HttpWebResponse response = Get(url))
                  using (var body = new StreamReader(response.GetResponseStream()))
                  {
                     Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                     Assert.Equal("text/csv", response.ContentType);
                     Assert.Equal("attachment;filename=OTAbiertasWWExportCSV.csv", response.Headers["Content-Disposition"]);
                     // Several cookies may arrive folded into one comma-separated header; each is
                     // cut to its name=value part and exactly one session cookie is required.
                     cookie = response.Headers["Set-Cookie"].Split(',').Select(c => c.Split(';')[0].Trim()).Single(c => c.StartsWith("GX_SESSION_ID="));
                     Assert.Equal(new[]
                     {
                        Site.Header,
                        "    42;AG1;N-100;01/03/2024;;;;;;     15000;;;;;;;;;;;;;;;",
                        "     7;AG2;N-200;;;;;;;         0;;;;;;;;;;;;;;;",
                     }, body.ReadToEnd().TrimEnd('\n').Split('\n'));
                  }
                  // A browser that sends the cookie back is not given a new one.
                  using (HttpWebResponse response = Get(url, cookie))
                  {
                     // Set-Cookie may be absent, so a missing header counts as empty.
                     Assert.DoesNotContain("GX_SESSION_ID", response.Headers["Set-Cookie"] ?? "");
                  }
               }
               finally
               {
                  // Sends SIGTERM to the bash process, then waits up to 60 seconds for it to exit.
                  Process.Start("kill", "-TERM " + host.Id).WaitForExit();
                  host.WaitForExit(60000);
               }
               // Checked after finally, so a host that ignored the signal fails the test.
               Assert.True(host.HasExited, "start.sh did not stop");
            }
         }
      }
   }
}
