using System;
using System.Diagnostics;
using System.IO;
using braredex;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// Sign-in against the platform stand-in with a key its data does not list, and by an SDK older
    /// than the version its data requires (the listed key's path, from sign-in to shutdown, is
    /// SdkTests').
    /// </summary>
    [Collection("PlatformOverride")]
    public class PlatformTests
    {
        // Shaped like a real key (key:secret), but not in stubs/Platform/data/appkeys.csv.
        private const string UnlistedSecret = "0c4d1e2f-3a4b-4c5d-8e6f-7a8b9c0d1e2f:1a2b3c4d-5e6f-4a7b-8c9d-0e1f2a3b4c5d";

        /// <summary>
        /// The SDK created with the key against the platform stand-in on the data (its own when
        /// null): the creation handler hears the error once, and then the rest of the test runs
        /// on the same UI dispatcher.
        /// </summary>
        static void Refused(string dataDir, string appKey, ApiCreationException.ApiCreationError code, Action then)
        {
            int port = PlatformStandIn.FreePort();
            Process platform = PlatformStandIn.StartPlatform(port, dataDir);
            Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
            try
            {
                using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                {
                    int calls = 0;
                    ApiCreationException error = null;
                    JALVOZO.CreateJALVOZO(disp, new JALVOZOOptions(ServiceEnvironment.ProdLive, appKey, 5000), (created, ex) =>
                    {
                        calls++;
                        error = ex;
                    }, null);

                    Assert.True(CoreWrapperTests.Pump(() => calls > 0), "the creation handler was not called");
                    Assert.Equal(1, calls);
                    Assert.NotNull(error);
                    Assert.Equal(code, error.Code);
                    then();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
                platform.Kill();
                platform.WaitForExit(5000);
            }
        }

        /// <summary>
        /// The platform refuses the token for an unlisted key, so the creation handler hears
        /// InvalidAppKey once, and the SDK still shuts down and frees its single instance.
        /// </summary>
        [Fact]
        public void UnlistedAppKeyIsRefusedAtSignIn()
        {
            Refused(null, UnlistedSecret, ApiCreationException.ApiCreationError.InvalidAppKey, () =>
            {
                bool shutdown = false;
                JALVOZO.ShutdownCompleted += (s, e) => shutdown = true;
                JALVOZO.Shutdown();
                Assert.True(CoreWrapperTests.Pump(() => shutdown && UIDispatcher.UIContext == null), "shutdown did not complete");
                Assert.Null(JALVOZO.Instance);
            });
        }

        /// <summary>
        /// A platform whose minimum SDK version is above this SDK's answers that a new version is
        /// required: the creation handler hears NewAPIVersionRequired once and the SDK shuts itself
        /// down, freeing its single instance.
        /// </summary>
        [Fact]
        public void OlderSdkIsRefusedAtTheVersionCheck()
        {
            string data = PlatformStandIn.CopyData();
            File.WriteAllText(Path.Combine(data, "version.csv"), "minimum_version\n1.0.0.0\n");
            Refused(data, PlatformStandIn.AppKey(), ApiCreationException.ApiCreationError.NewAPIVersionRequired, () =>
                Assert.True(CoreWrapperTests.Pump(() => JALVOZO.Instance == null && UIDispatcher.UIContext == null), "the SDK did not shut down"));
        }
    }
}
