/*
 * Builds the service addresses for one selected environment. SetEnvironment must be called first:
 * it stores the environment and derives three strings from it, and every builder reads these
 * shared fields. The three strings are the enum's Description text, that text with '_' turned into
 * '-', and a short tier name. Hosts are chosen by switching on the environment or by inserting
 * those strings into host and path templates. Most results go through Local, which can redirect
 * them to this machine. Before SetEnvironment runs, the fields are empty and NotSet picks the
 * default branches.
 */
using System;
using System.ComponentModel;

namespace braredex.web_connectivity
{
    internal class ServiceUrls
    {
        /// <summary>
        /// All empty until SetEnvironment. envStr_ keeps the Description text, baseUrlStr_ the
        /// hyphenated form used in host names, and baseEnvStr_ the tier name used in some hosts and
        /// paths.
        /// </summary>
        private static ServiceEnvironment serviceEnv_ = ServiceEnvironment.NotSet;
        private static string envStr_ = "";
        private static string baseUrlStr_ = "";
        private static string baseEnvStr_ = "";

        /// <summary>
        /// Looks up the DescriptionAttribute on the enum member named by value. A value with no
        /// named member or no attribute throws, so every environment passed to SetEnvironment needs
        /// one.
        /// </summary>
        private static string GetDescription(ServiceEnvironment value)
        {
            var attribute = typeof(ServiceEnvironment).GetMember(value.ToString())[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            return ((DescriptionAttribute)attribute[0]).Description;
        }

        public static void SetEnvironment(ServiceEnvironment environment)
        {
            serviceEnv_ = environment;
            envStr_ = GetDescription(environment);
            // Example: a description a_b_c gives a-b-c for host names, while envStr_ keeps a_b_c
            // for GetRestUrl paths.
            baseUrlStr_ = envStr_.Replace('_', '-');
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                    baseEnvStr_ = "prod";
                    break;
                case ServiceEnvironment.StageSim:
                case ServiceEnvironment.StageCert:
                    baseEnvStr_ = "stage";
                    break;
                case ServiceEnvironment.UatCert:
                    baseEnvStr_ = "uat";
                    break;
                case ServiceEnvironment.DevCert:
                case ServiceEnvironment.DevSim:
                case ServiceEnvironment.DevPerf:
                    baseEnvStr_ = "dev";
                    break;
                // Environments not listed, NotSet included, leave baseEnvStr_ at its previous
                // value, which is empty only if no tier was set before.
                default:
                    break;
            }
        }

        /// <summary>
        /// With a PlatformOverride environment variable holding a port (for example 5100), every
        /// service address is pointed at this machine, as EdgeOverride does for the edge host:
        /// https://pds-ext-prod-live.platform.example/api/1/ becomes
        /// http://127.0.0.1:5100/pds-ext-prod-live/api/1/. Without it the address is returned as built.
        /// </summary>
        private static string Local(string url)
        {
            // The variable is read on every call, so a change takes effect at once; an empty url
            // is returned as is, since Uri cannot parse it.
            string localOverride = System.Environment.GetEnvironmentVariable("PlatformOverride");
            if (string.IsNullOrEmpty(localOverride) || url.Length == 0)
                return url;

            var uri = new Uri(url);
            // Only wss maps to ws, and https or any other scheme maps to http; the host's first
            // dot-separated label becomes the first path segment.
            return (uri.Scheme == "wss" ? "ws" : "http") + "://127.0.0.1:" + localOverride + "/" + uri.Host.Split('.')[0] + uri.PathAndQuery;
        }

        public static string GetEnvironmentName()
        {
            return serviceEnv_.ToString();
        }

        public static string EnvironmentUrlBaseName
        {
            get { return baseUrlStr_; }
        }

        public static string EnvironmentName
        {
            get { return envStr_; }
        }

        /// <summary>
        /// The host comes from LoginUrlBase, which skips Local, so only the full token URL can be
        /// redirected.
        /// </summary>
        public static string LoginUrl()
        {
            var baseURL = LoginUrlBase();
            return Local("https://" + baseURL + "/oauth/token");
        }

        /// <summary>
        /// The three production environments and StageSim use the main gateway with the tier name
        /// as a path segment; every other environment uses the dev gateway with a fixed dev
        /// segment.
        /// </summary>
        public static string ValidationUrl()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                case ServiceEnvironment.StageSim:
                    return Local("https://apigateway.platform.example/dotnetclient/" + baseEnvStr_ + "/");
                default:
                    return Local("https://apigateway.devplatform.example/dotnetclient/dev/");
            }
        }
        
        public static string SOLMEDEXValidationUrl()
        {
            return Local("https://apigateway.platform.example/TTUSnetapi/" + baseEnvStr_ + "/");
        }
        
        /// <summary>
        /// Returns a bare host name, not a URL, and does not pass it through Local.
        /// </summary>
        public static string LoginUrlBase()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                    return "id.vendor.example";
                case ServiceEnvironment.UatCert:
                    return "id-uat.vendor.example";
                // Every environment not listed, NotSet included, gets the stage host.
                default:
                    return "id.vendorstage.example";
            }
        }

        /// <summary>
        /// The fill download address below is built the same way and comes out identical.
        /// </summary>
        public static string RawOrderDownloadUrl()
        {
            return Local("https://ledgerweb-" + baseUrlStr_ + ".platform.example/ledgerweb/1/");
        }

        public static string RawFillDownloadUrl()
        {
            return Local("https://ledgerweb-" + baseUrlStr_ + ".platform.example/ledgerweb/1/");
        }

        /// <summary>
        /// The account text is placed into the path as given, and the query asks for risk limits
        /// and accounts to be included.
        /// </summary>
        public static string AccountUrl(string account)
        {
            return Local("https://trade-" + baseEnvStr_ + ".platform.example/api/users/" + account + "?include=riskLimits,accounts");
        }

        /// <summary>
        /// The service's lower-cased enum name is the host prefix, joined to the hyphenated
        /// environment name.
        /// </summary>
        public static string GetRawUrl(GatewayRestService service)
        {
            // Risk also repeats the hyphenated environment name as the last path segment, and Roe
            // uses its own path.
            if (service == GatewayRestService.Risk)
                return Local("https://" + service.ToString().ToLower() + "-" + baseUrlStr_ + ".platform.example/api/1/" + baseUrlStr_ + "/");
            if (service == GatewayRestService.Admin)
                return Local("https://" + service.ToString().ToLower() + "-" + baseUrlStr_ + ".platform.example/api/1/");
            if (service == GatewayRestService.Roe)
                return Local("https://" + service.ToString().ToLower() + "-" + baseUrlStr_ + ".platform.example/roe/1/");

            // Schedules under ProdDelayed goes to the live production host instead of a delayed
            // one; every other service falls through to the generic pattern.
            if (service == GatewayRestService.Schedules && serviceEnv_ == ServiceEnvironment.ProdDelayed)
                return Local("https://" + service.ToString().ToLower() + "-ext-prod-live.platform.example/api/1/");
            return Local("https://" + service.ToString().ToLower() + "-" + baseUrlStr_ + ".platform.example/api/1/");
        }

        /// <summary>
        /// Uses envStr_ with its underscores intact in the path, unlike the host-based builders.
        /// </summary>
        public static string GetRestUrl(GatewayRestService service)
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                case ServiceEnvironment.StageSim:
                    return Local("https://apigateway.platform.example/" + service.ToString().ToLower() + "/" + envStr_ + "/");
                default:
                    return Local("https://apigateway.devplatform.example/" + service.ToString().ToLower() + "/" + envStr_ + "/");
            }
        }

        public static string GatewayRestBaseUrl()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                case ServiceEnvironment.StageSim:
                    return Local("https://apigateway.platform.example");
                default:
                    return Local("https://apigateway.devplatform.example");
            }
        }

        /// <summary>
        /// Local maps wss to ws, so this address stays a socket address when redirected.
        /// </summary>
        public static string SOLMEDEXWebSocketUrl()
        {
            return Local("wss://riskws-" + baseUrlStr_ + ".platform.example");
        }
        
        public static string OptionsWebSocketUrl()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                    return Local("wss://options-ext-prod-live.platform.example/options-websocket");
                case ServiceEnvironment.StageCert:
                case ServiceEnvironment.StageSim:
                    return Local("wss://options-int-stage-sim.devplatform.example/options-websocket");
                case ServiceEnvironment.UatCert:
                    return Local("wss://options-ext-uat-cert.platform.example/options-websocket");
                case ServiceEnvironment.DevCert:
                case ServiceEnvironment.DevSim:
                case ServiceEnvironment.DevPerf:
                    return Local("wss://options-int-dev-sim.devplatform.example/options-websocket");
                // NotSet and any unlisted environment get an empty string, which is not passed
                // through Local.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Uses the same environment groups and empty-string default as OptionsWebSocketUrl.
        /// </summary>
        public static string OptionsUrl()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdLive:
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.ProdDelayed:
                    return Local("https://options-ext-prod-live.platform.example/options-analytics/options-calculator/graphql");
                case ServiceEnvironment.StageCert:
                case ServiceEnvironment.StageSim:
                    return Local("https://options-int-stage-sim.devplatform.example/options-analytics/options-calculator/graphql");
                case ServiceEnvironment.UatCert:
                    return Local("https://options-ext-uat-cert.platform.example/options-analytics/options-calculator/graphql");
                case ServiceEnvironment.DevCert:
                case ServiceEnvironment.DevSim:
                case ServiceEnvironment.DevPerf:
                    return Local("https://options-int-dev-sim.devplatform.example/options-analytics/options-calculator/graphql");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only ProdSim, StageSim and DevSim count as simulation; ProdDelayed and the cert and perf
        /// environments return false.
        /// </summary>
        public static bool IsSim()
        {
            switch (serviceEnv_)
            {
                case ServiceEnvironment.ProdSim:
                case ServiceEnvironment.StageSim:
                case ServiceEnvironment.DevSim:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only for ProdDelayed.
        /// </summary>
        public static bool IsDelayed()
        {
            if (serviceEnv_ == ServiceEnvironment.ProdDelayed)
                return true;
            return false;
        }
    }
}
