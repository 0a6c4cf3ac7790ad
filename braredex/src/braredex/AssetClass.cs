/*
 * Asset class codes: -1 is not set, 0 is unknown, and 1 through 8 are real classes.
 */
namespace braredex
{
    public enum AssetClass
        {
            NotSet=-1,
            Unknown=0,
            Metal=1,
            InterestRates=2,
            Equities=3,
            Energy=4,
            Argiculture=5,
            Fx=6,
            RealEstate=7,
            Commodities=8,
        }
}
