using System;
using System.IO;
using System.Linq;
using braredex;
using braredex.messages;
using braredex.messages.sdk;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 006 braredex, the trading jobs after the orders: accounts with their broker and company,
    /// order tag defaults, fills, positions and algos, each through the SDK's public classes
    /// against the platform stand-in; then the mended faults they rest on.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkFillsTests
    {
        // ---- Accounts ----

        /// <summary>
        /// The accounts of the signed-in user come with the broker that clears them (its name from
        /// the companies listed with the account) and the company that owns them.
        /// </summary>
        [Fact]
        public void AccountsShowTheirBrokerAndCompany()
        {
            using (var sdk = new SignedInSdk())
            {
                Account account = sdk.Api.GetAccountByName("TRADER1-SIM");
                Assert.Equal(5001UL, account.AccountId);
                Assert.Equal(3001UL, account.BrokerId);
                Assert.Equal("Sim Clearing Broker", account.BrokerName);
                Assert.Equal(3002UL, account.CompanyId);
                Assert.Equal(account, sdk.Api.DefaultAccount);
            }
        }

        // ---- Order tag defaults ----

        /// <summary>
        /// The order tag defaults profiles of the user's company are listed and found by name; an
        /// OrderTagDefaults message of the edge is read as the same profiles message.
        /// </summary>
        [Fact]
        public void OrderTagDefaultsProfilesAreListed()
        {
            using (var sdk = new SignedInSdk())
            {
                Assert.Equal(new[] { "Default Sim Tags", "Give-Up Desk" }, sdk.Api.OrderTagDefaults.Select(p => p.Name).OrderBy(n => n));
                OrderTagDefaults desk = sdk.Api.GetOrderTagDefaultsByName("Give-Up Desk");
                Assert.Equal(4002UL, desk.Id);
                Assert.Equal(3002UL, desk.CompanyId);
            }

            var pushed = TTMessageType.DeserializeTTJsonMessage("{\"OrderTagDefaults\":{\"aResult\":[{\"oInfo\":{\"iCustomerId\":4003,\"sCustomerName\":\"Night Desk\",\"iCompanyId\":3002}}]}}");
            var profiles = Assert.IsType<ProfilesMsgResponse>(pushed);
            Assert.Equal("Night Desk", (string)profiles.profiles.Single().profiles_info.name);
        }

        /// <summary>
        /// Fault 3: a platform that answers no order tag defaults makes the start fail with that
        /// reason, instead of reporting a good start.
        /// </summary>
        [Fact]
        public void FailedOrderTagDefaultsDownloadFailsTheStart()
        {
            string data = PlatformStandIn.CopyData();
            try
            {
                File.Delete(Path.Combine(data, "ordertagdefaults.csv"));
                var error = Assert.Throws<InvalidOperationException>(() => new SignedInSdk(data).Dispose());
                Assert.Contains("order tag defaults", error.Message);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }
    }
}
