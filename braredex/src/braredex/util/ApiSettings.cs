using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace braredex.util
{
    /// <summary>
    /// Process-wide SDK settings: where logs and the instrument cache are written, how many days of
    /// logs are kept, the log file name parts, and this machine's IPv4 address sent on orders.
    /// JALVOZOOptions reads and writes them before the SDK is started.
    /// </summary>
    internal static class ApiSettings
    {
        internal static char DirectorySeparator = Path.DirectorySeparatorChar;

        internal static string AppName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

        internal static string LogPrefix = "braredex_";

        internal static string LogStartupPrefix = "braredex SDK";

        internal static int LogToKeep = 5;

        internal static string LogDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "braredex", "logs");

        internal static string InstrumentCacheDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "braredex", "cache");

        private static int? ipAddressAsInt_;

        /// <summary>
        /// The first IPv4 address of this host packed into an int (network byte order), 0 when
        /// there is none.
        /// </summary>
        internal static int IpAddressAsInt
        {
            get
            {
                if (!ipAddressAsInt_.HasValue)
                {
                    int value = 0;
                    try
                    {
                        foreach (var addr in Dns.GetHostAddresses(Dns.GetHostName()))
                        {
                            if (addr.AddressFamily == AddressFamily.InterNetwork)
                            {
                                value = BitConverter.ToInt32(addr.GetAddressBytes(), 0);
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    ipAddressAsInt_ = value;
                }
                return ipAddressAsInt_.Value;
            }
        }
    }
}
