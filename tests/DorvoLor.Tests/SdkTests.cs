using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using braredex;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// PlatformOverride and the SDK's single instance are process-wide, so the tests that set them
    /// run alone.
    /// </summary>
    [CollectionDefinition("PlatformOverride", DisableParallelization = true)]
    public class PlatformOverrideCollection
    {
    }

    /// <summary>
    /// 006 braredex: the SDK created through JALVOZO.CreateJALVOZO with a UI dispatcher and an
    /// init handler, as the Control Centre's Main does.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The service addresses point at a loopback port nobody listens on, so the creation path
        /// runs to its first request (the version check), and the handler hears of the failure
        /// with no SDK; a second creation is then possible.
        /// </summary>
        [Fact]
        public void CreateJalvozoReachesTheVersionCheckAndReportsItsFailureToTheHandler()
        {
            Environment.SetEnvironmentVariable("PlatformOverride", FreePort().ToString());
            try
            {
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                    {
                        int calls = 0;
                        JALVOZO sender = null;
                        ApiCreationException error = null;
                        ApiInitializeHandler handler = (api, ex) => { calls++; sender = api; error = ex; };

                        JALVOZO.CreateJALVOZO(disp, new JALVOZOOptions(ServiceEnvironment.ProdLive, "app-key:secret", 5000), handler, null);

                        var deadline = DateTime.UtcNow.AddSeconds(30);
                        while (calls == 0 && DateTime.UtcNow < deadline)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }

                        Assert.Equal(1, calls);
                        Assert.Null(sender);
                        Assert.NotNull(error);
                        Assert.Equal(ApiCreationException.ApiCreationError.UnableToValidateVersion, error.Code);
                        Assert.Null(JALVOZO.Instance);
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
            }
        }
    }
}
