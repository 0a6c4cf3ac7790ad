using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using core_wrapper;
using core_wrapper.messages;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 002 core_wrapper: CoreSDK as server mode drives it, over the engine stand-in and the local
    /// platform stand-in. The PlatformOverride setting is process-wide, so tests that set it share
    /// one collection and do not run side by side.
    /// </summary>
    [Collection("PlatformOverride")]
    public class CoreWrapperTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        private class StatusHandler : CoreSDKEventHandler
        {
            internal readonly BlockingCollection<CoreSDKEventHandlerStatus> Statuses = new BlockingCollection<CoreSDKEventHandlerStatus>();

            public override void OnStatus(CoreSDKEventHandlerStatus status)
            {
                Statuses.Add(status);
            }
        }

        private class PriceHandler : IPriceHandler
        {
            internal readonly BlockingCollection<PriceSnap> Snaps = new BlockingCollection<PriceSnap>();

            public void OnPriceUpdate(string requestId, PriceSnap snap, int prevBidLevels, int prevAskLevels)
            {
                if (requestId == "req-1")
                    Snaps.Add(snap);
            }

            public void OnTimeAndSalesUpdate(string requestId, TimeAndSales tsEvent) { }
            public void OnUnsubscribed(PriceSubscriptionResponse resp, bool TAS) { }
            public void OnResponse(PriceSubscriptionResponse resp) { }
        }

        private class MessageHandler : ITalraVanHandler
        {
            public void OnConfigured(string exchAssocId) { }
            public void OnOrderCancelReject(string orderCancelRejJson) { }
            public void OnExecutionReport(byte[] data) { }
            public void OnRiskUp(byte[] data) { }
            public void OnAccountDownloadEnd(ulong accountId) { }
            public void OnAccountDownloadFailed(ulong accountId) { }
            public void OnTalraVan(string jsonMsg) { }
            public void OnUnsubscribed() { }
            public void OnEpiqUpdate(string jsonMsg) { }
        }

        private static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DorvoLor.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        private static int FreePort()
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
        private static Process StartPlatform(int port)
        {
            string dll = Path.Combine(RepoRoot(), "stubs", "Platform", "bin", "Debug", "net10.0", "Platform.dll");
            var platform = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " --interval 50")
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
            new System.Threading.Thread(() => platform.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            return platform;
        }

        /// <summary>
        /// The first app key secret the platform's data file lists.
        /// </summary>
        private static string AppKey()
        {
            return File.ReadLines(Path.Combine(RepoRoot(), "stubs", "Platform", "data", "appkeys.csv"))
                .Where(l => !l.StartsWith("#") && !l.StartsWith("app_secret"))
                .Select(l => l.Split(',')[0])
                .First();
        }

        private static CoreSDKEventHandlerStatus NextStatus(StatusHandler handler)
        {
            CoreSDKEventHandlerStatus status;
            Assert.True(handler.Statuses.TryTake(out status, Wait), "no status from the engine");
            return status;
        }

        [Fact]
        public void CoreSdkSignsInReceivesPricesAndShutsDown()
        {
            int port = FreePort();
            Process platform = StartPlatform(port);
            try
            {
                Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
                Environment.SetEnvironmentVariable("CoreEngineLogFile", Path.GetTempFileName());
                var status = new StatusHandler();
                var prices = new PriceHandler();
                var sdk = new CoreSDK(status, prices, new MessageHandler());

                // A key the platform does not list is refused.
                Assert.True(sdk.Initialize(new CoreOptions { appKeySecret_ = "unknown:key" }));
                Assert.Equal(CoreSDKEventHandlerStatus.STATUS_NOT_AUTHORIZED, NextStatus(status));
                sdk.Shutdown();
                Assert.Equal(CoreSDKEventHandlerStatus.STATUS_SHUTDOWN, NextStatus(status));

                Assert.True(sdk.Initialize(new CoreOptions { appKeySecret_ = AppKey() }));
                Assert.Equal(CoreSDKEventHandlerStatus.STATUS_INITIALIZED, NextStatus(status));

                bool sendSnap = false;
                Assert.NotEqual(0UL, sdk.SubscribePrices("req-1", 100001, 10, true, true, true, ref sendSnap));
                Assert.False(sendSnap);

                PriceSnap snap;
                Assert.True(prices.Snaps.TryTake(out snap, Wait));
                Assert.True(snap.is_snapshot);
                Assert.Equal(100001UL, snap.instrument_id);
                // The feed's first row bids 12 at 5120.00; later rows build the book on from it.
                do
                {
                    Assert.True(prices.Snaps.TryTake(out snap, Wait), "no price update");
                } while (snap.market_depth.bid_depth == 0);
                Assert.False(snap.is_snapshot);
                Assert.Equal(5120.00, snap.market_depth.bid_list[0].price);
                Assert.Equal(12, snap.market_depth.bid_list[0].quantity);

                sdk.Shutdown();
                while (NextStatus(status) != CoreSDKEventHandlerStatus.STATUS_SHUTDOWN)
                {
                }
            }
            finally
            {
                platform.Kill();
                platform.WaitForExit(5000);
            }
        }

        [Fact]
        public void InitializeWithoutPlatformReportsConnectionFailed()
        {
            Environment.SetEnvironmentVariable("PlatformOverride", FreePort().ToString());
            var status = new StatusHandler();
            var sdk = new CoreSDK(status, new PriceHandler(), new MessageHandler());

            Assert.True(sdk.Initialize(new CoreOptions { appKeySecret_ = "unused" }));
            Assert.Equal(CoreSDKEventHandlerStatus.STATUS_CONNECTION_FAILED, NextStatus(status));

            sdk.Shutdown();
            Assert.Equal(CoreSDKEventHandlerStatus.STATUS_SHUTDOWN, NextStatus(status));
        }

        [Fact]
        public void LogLinesReachTheLogAndRollToTheNextFile()
        {
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CoreEngineLogFile", first);
            CoreSDK.RollLogFile();

            CoreSDK.Log(LogLevel.WARNING, "cat", "server mode line");
            Environment.SetEnvironmentVariable("CoreEngineLogFile", second);
            CoreSDK.RollLogFile();
            CoreSDK.Log(LogLevel.ERROR, "cat", "after the roll");

            Func<string, string> read = path =>
            {
                using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd();
            };
            Assert.Contains("WARNING | cat | server mode line", read(first));
            Assert.DoesNotContain("after the roll", read(first));
            Assert.Contains("ERROR | cat | after the roll", read(second));
        }
    }
}
