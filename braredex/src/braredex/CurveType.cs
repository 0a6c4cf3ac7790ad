/*
 * Curve scope, either individual or group; zero makes Individual the default.
 */
namespace braredex
{
    public enum CurveType
    {
        Individual = 0,
        Group = 1
    }
}
