/*
 * Connection status codes. Zero is UrlFound, so an unassigned value reads as that state; Unknown
 * is the highest code, 10.
 */
namespace braredex
{
    internal enum EdgeStatusCode
    {
        UrlFound = 0,
        Connected = 1,
        NoAccessLines = 2,
        EdgeUnreachable = 3,
        UnableToConnect = 4,
        UnableToLogin = 5,
        APIStopping = 6,
        PlatformNotSupported = 7,
        InvalidPriceConfigDownloaded = 8,
        EdgeDisconnected = 9,
        Unknown = 10
    }
}
