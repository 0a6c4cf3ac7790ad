using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;

namespace braredex.util
{
    /// <summary>
    /// SDK-wide helpers: request ids, the 128-bit ids the platform sends as hi/lo halves, JSON
    /// (de)serialisation, the app key part of an app secret, and this process's application id.
    /// </summary>
    internal static class ApiUtils
    {
        private static long requestCounter_ = 0;

        /// <summary>
        /// One id per process, sent as appl_id on orders so the SDK can recognise its own.
        /// </summary>
        internal static readonly string ApplicationId = Guid.NewGuid().ToString();

        /// <summary>
        /// An app secret is "key:secret"; the key is the part before the colon.
        /// </summary>
        internal static string AppKeyFromSecret(string appSecretKey)
        {
            if (appSecretKey == null)
            {
                return null;
            }
            int idx = appSecretKey.IndexOf(':');
            return idx < 0 ? appSecretKey : appSecretKey.Substring(0, idx);
        }

        internal static string GenerateRequestId()
        {
            return Guid.NewGuid().ToString();
        }

        internal static string GenerateOptionsRequestId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// The request_id query value of REST calls: the application id and a counter, so the
        /// calls of one process can be told apart and ordered.
        /// </summary>
        internal static string GenerateRequestIdForRestCalls()
        {
            return "dotnet-" + ApplicationId + "--" + Interlocked.Increment(ref requestCounter_).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The id as a GUID string, hi holding its first 8 bytes and lo its last 8.
        /// </summary>
        internal static string GetGuid(ulong hi, ulong lo)
        {
            string hex = hi.ToString("x16") + lo.ToString("x16");
            return new Guid(hex).ToString();
        }

        /// <summary>
        /// Splits a GUID string into its hi and lo halves; a string that is not a GUID leaves them
        /// unchanged.
        /// </summary>
        internal static void GetGuidHiLo(string id, ref ulong hi, ref ulong lo)
        {
            Guid guid;
            if (string.IsNullOrEmpty(id) || !Guid.TryParse(id, out guid))
            {
                return;
            }
            string hex = guid.ToString("N");
            hi = ulong.Parse(hex.Substring(0, 16), NumberStyles.HexNumber);
            lo = ulong.Parse(hex.Substring(16, 16), NumberStyles.HexNumber);
        }

        internal static bool IsEmptyId(string id)
        {
            Guid guid;
            return string.IsNullOrEmpty(id) || (Guid.TryParse(id, out guid) && guid == Guid.Empty);
        }

        internal static bool IsGreekFieldId(FieldId fieldId)
        {
            return braredex.internals.NetApiUtils.IsGreekFieldId(fieldId);
        }

        /// <summary>
        /// This host's IPv4 addresses, comma separated.
        /// </summary>
        internal static string GetInternalIp()
        {
            try
            {
                return string.Join(",", Dns.GetHostAddresses(Dns.GetHostName())
                    .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                    .Select(a => a.ToString()));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        internal static T DeserializeJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(json);
        }

        internal static dynamic DeserializeJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return JsonConvert.DeserializeObject(json);
        }

        internal static string SerializeJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        internal static string CollectionToString<T>(this IEnumerable<T> items)
        {
            if (items == null)
            {
                return "null";
            }
            return "[" + string.Join(", ", items.Select(x => x == null ? "null" : x.ToString())) + "]";
        }
    }
}
