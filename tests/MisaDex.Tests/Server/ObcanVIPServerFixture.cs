/*
 * Starts one HTTP server process for the tests that share it. The constructor builds the server
 * project with dotnet, picks a free loopback port and launches the built DLL with the port and a
 * data folder. It then polls /version.txt until the server answers and rewrites this process's
 * appSettings so the program's service addresses point at it. xUnit creates the fixture once for
 * the collection and disposes it after the collection's last test; Dispose kills the process tree
 * and deletes the temporary root.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace MisaDex.Tests.Server
{
    /// <summary>
    /// Builds stubs/ObcanVIPServer, starts it on a free loopback port with a fresh data folder and points the
    /// program's endpoint settings (appSettings of this process's config file) at it. Disposing stops it.
    /// </summary>
    public sealed class ObcanVIPServerFixture : IDisposable
    {
        /// <summary>
        /// A unique folder under the temp directory for each fixture, so runs do not share build
        /// output or data.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "obcanvip-" + Guid.NewGuid().ToString("N"));
        private readonly Process _server;
        private readonly string _baseAddress;

        public ObcanVIPServerFixture()
        {
            // Resolved against this source file's folder through CallerFilePath, so it holds
            // wherever the tests run from.
            var project = Path.GetFullPath(Path.Combine(SourceDir(), "../../../stubs/ObcanVIPServer/ObcanVIPServer.csproj"));
            // Build output goes under the temporary root so Dispose removes it too; the launch
            // waits until the build exits.
            Run("build \"" + project + "\" -v q --nologo --artifacts-path \"" + Path.Combine(_root, "build") + "\"").WaitForExit();
            // Binding to port 0 lets the OS choose a free port; the listener is stopped at once so
            // the server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            DataDir = Path.Combine(_root, "data");
            _baseAddress = "http://127.0.0.1:" + port;
            // The built DLL gets the port and the data folder as its two arguments.
            _server = Run("\"" + Path.Combine(_root, "build/bin/ObcanVIPServer/debug/ObcanVIPServer.dll") + "\" " + port + " \"" + DataDir + "\"");
            using (var http = new HttpClient())
            {
                // Polls every 200 ms and gives up after one minute, or as soon as the process has
                // exited.
                for (var started = DateTime.Now; !Ready(http); Thread.Sleep(200))
                {
                    if (_server.HasExited || DateTime.Now - started > TimeSpan.FromMinutes(1))
                        throw new InvalidOperationException("The ObcanVIPServer stand-in did not start.");
                }
            }

            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Three service addresses of the form base/name.svc under keys ending in Address, plus
            // UpdateHost with the bare base address.
            foreach (var setting in new[] { "ObcanVIPService", "RelayService", "FloodZoneService" }.Select(x => (x + "Address", _baseAddress + "/" + x + ".svc")).Append(("UpdateHost", _baseAddress)))
            {
                // Removing before Add leaves each key with only the new value instead of appending
                // to an existing one.
                config.AppSettings.Settings.Remove(setting.Item1);
                config.AppSettings.Settings.Add(setting.Item1, setting.Item2);
            }

            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, later reads would return the section cached before the save.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>The folder where the stand-in keeps what it receives.</summary>
        public string DataDir { get; }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, not just the dotnet host.
            _server.Kill(true);
            _server.WaitForExit();
            Directory.Delete(_root, true);
        }

        private bool Ready(HttpClient http)
        {
            try
            {
                // A refused connection surfaces as an AggregateException from Result and counts as
                // not ready.
                return http.GetAsync(_baseAddress + "/version.txt").Result.IsSuccessStatusCode;
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        private static Process Run(string arguments)
        {
            var start = new ProcessStartInfo("dotnet", arguments) { UseShellExecute = false };
            // The test run's own MSBuild settings must not reach the nested build.
            foreach (var name in start.Environment.Keys.Where(x => x.StartsWith("MSBuild", StringComparison.OrdinalIgnoreCase)).ToList())
                start.Environment.Remove(name);
            return Process.Start(start);
        }

        /// <summary>
        /// The compiler fills in this file's path, so the default is never used at run time.
        /// </summary>
        private static string SourceDir([CallerFilePath] string path = null) => Path.GetDirectoryName(path);
    }

    /// <summary>Tests that talk to the stand-in share one server: [Collection("ObcanVIPServer")].</summary>
    [CollectionDefinition("ObcanVIPServer")]
    public class ObcanVIPServerCollection : ICollectionFixture<ObcanVIPServerFixture>
    {
    }
}
