/*
 * Kind of algorithm. Adl is zero and so the default, and Unknown sits at 11, between Sniper and
 * Sdk, rather than at the start.
 */
namespace braredex
{
    internal enum AlgoType
    {
        NotSet = -1,
        Adl = 0,
        Sse = 1,
        CustomLibrary = 2,
        Vendor = 3,
        TtCoreSdk = 4,
        Liquidate = 5,
        AutoLiquidate = 6,
        Aggregator = 7,
        Autospreader = 8,
        OrderCrossPrevention = 9,
        Sniper = 10,
        Unknown = 11,
        Sdk = 12,
        TtPremiumOrder = 13
    }
}
