// Test helper: starts the platform stand-in (stubs/Platform) for the tests that sign the SDK in.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using braredex;
using Xunit;
using Environment = System.Environment;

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
        /// Starts the platform stand-in on a free loopback port and waits until it listens; the
        /// lines it writes after that go to output, when given.
        /// </summary>
        internal static Process StartPlatform(int port, string dataDir = null, ConcurrentQueue<string> output = null)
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
            new Thread(() =>
            {
                string l;
                while ((l = platform.StandardOutput.ReadLine()) != null)
                    output?.Enqueue(l);
            }) { IsBackground = true }.Start();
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

        /// <summary>
        /// A copy of the platform's data files in a new temporary folder, for a test that changes them.
        /// </summary>
        internal static string CopyData()
        {
            string data = Path.Combine(Path.GetTempPath(), "platform-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(RepoRoot(), "stubs", "Platform", "data")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            return data;
        }
    }

    /// <summary>
    /// The platform stand-in started, PlatformOverride pointed at it, and the SDK created with a
    /// UI dispatcher of the calling thread and started, as the Control Centre's Main does, until
    /// it reports ready. Dispose shuts the SDK down and stops the platform.
    /// </summary>
    internal sealed class SignedInSdk : IDisposable
    {
        internal readonly Process Platform;
        internal readonly ConcurrentQueue<string> PlatformOutput = new ConcurrentQueue<string>();
        internal Dispatcher Dispatcher { get; private set; }
        internal JALVOZO Api { get; private set; }
        readonly JALVOZOOptions options_;

        internal SignedInSdk(string dataDir = null, JALVOZOOptions options = null)
        {
            int port = PlatformStandIn.FreePort();
            Platform = PlatformStandIn.StartPlatform(port, dataDir, PlatformOutput);
            Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
            options_ = options ?? new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 5000);
            Start();
        }

        void Start()
        {
            Dispatcher = Dispatcher.AttachUIDispatcher();
            ApiCreationException error = null;
            bool ready = false;
            JALVOZO.CreateJALVOZO(Dispatcher, options_, (created, ex) =>
            {
                error = ex;
                if (created == null || ex != null)
                    return;
                created.JALVOZOStatusUpdate += (s, e) => ready |= e.IsReady;
                created.Start();
            }, null);
            if (!CoreWrapperTests.Pump(() => ready || error != null) || error != null)
            {
                Dispose();
                throw new InvalidOperationException("the SDK did not come up: " + error);
            }
            Api = JALVOZO.Instance;
        }

        /// <summary>
        /// The user's next start against the same platform (which keeps its orders and fills): the
        /// SDK shut down, and created and started again on a new UI dispatcher.
        /// </summary>
        internal void Restart()
        {
            ShutDown();
            Start();
        }

        /// <summary>
        /// The first instrument that the lookup of its alias (as "ES Mar27", or "ES Mar27 C5100" of
        /// an option) finds on CME.
        /// </summary>
        internal Instrument LookUp(string product, string alias, ProductType type = ProductType.Future)
        {
            Instrument instrument = null;
            using (var lookup = new InstrumentLookupSubscription(Dispatcher, new InstrumentKey(MarketId.CME, type, product, alias)))
            {
                lookup.OnData += (s, e) => instrument = e.InstrumentLookup.Instrument;
                lookup.Start();
                if (!CoreWrapperTests.Pump(() => instrument != null))
                    throw new InvalidOperationException("instrument not found: " + alias);
            }
            return instrument;
        }

        /// <summary>
        /// The instrument's inside market subscribed (the stand-in plays its feed, and fills its
        /// orders against it, while it is), once its ask is in.
        /// </summary>
        internal PriceSubscription Prices(Instrument instrument)
        {
            bool ask = false;
            var prices = new PriceSubscription(instrument, Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
            prices.FieldsUpdated += (s, e) => ask |= e.Fields.GetBestAskPriceField().HasValidValue;
            prices.Start();
            Assert.True(CoreWrapperTests.Pump(() => ask), "no ask");
            return prices;
        }

        /// <summary>
        /// A day limit order of the default account.
        /// </summary>
        internal OrderProfile Limit(Instrument instrument, OrderSide side, decimal qty, decimal price)
        {
            return new OrderProfile(instrument)
            {
                Account = Api.DefaultAccount,
                Side = side,
                OrderType = OrderType.Limit,
                TimeInForce = TimeInForce.Day,
                OrderQuantity = Quantity.FromDecimal(instrument, qty),
                LimitPrice = Price.FromDecimal(instrument, price)
            };
        }

        void ShutDown()
        {
            if (JALVOZO.Instance != null || UIDispatcher.UIContext != null)
            {
                bool shutdown = false;
                JALVOZO.ShutdownCompleted += (s, e) => shutdown = true;
                JALVOZO.Shutdown();
                CoreWrapperTests.Pump(() => shutdown && UIDispatcher.UIContext == null);
            }
            Dispatcher.Dispose();
        }

        public void Dispose()
        {
            try
            {
                ShutDown();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
                if (!Platform.HasExited)
                    Platform.Kill();
                Platform.WaitForExit(5000);
            }
        }
    }
}
