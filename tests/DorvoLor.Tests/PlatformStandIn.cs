// Test helper: starts the platform stand-in (stubs/Platform) for the tests that sign the SDK in.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DorvoLor.Tests
{
    internal static class PlatformStandIn
    {
        internal static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DorvoLor.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts the platform stand-in on a free loopback port and waits until it listens.
        /// </summary>
        internal static Process StartPlatform(int port, string dataDir = null)
        {
            string dll = Path.Combine(RepoRoot(), "stubs", "Platform", "bin", "Debug", "net10.0", "Platform.dll");
            string data = dataDir == null ? "" : " --data \"" + dataDir + "\"";
            var platform = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " --interval 50" + data)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });
            string line;
            while ((line = platform.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }
            // Keeps reading so the platform never blocks on a full pipe.
            new Thread(() => platform.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            return platform;
        }

        /// <summary>
        /// The first app key secret the platform's data file lists.
        /// </summary>
        internal static string AppKey()
        {
            return File.ReadLines(Path.Combine(RepoRoot(), "stubs", "Platform", "data", "appkeys.csv"))
                .Where(l => !l.StartsWith("#") && !l.StartsWith("app_secret"))
                .Select(l => l.Split(',')[0])
                .First();
        }
    }
}
