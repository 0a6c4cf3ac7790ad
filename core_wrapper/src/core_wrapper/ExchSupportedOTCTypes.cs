/*
 * Names OTC trade types with explicit integer values, so casting a stored or received number maps
 * straight onto a member.
 */
namespace core_wrapper
{
    internal enum ExchSupportedOTCTypes
    {
        /// <summary>
        /// NotSet and Unknown are negative, so they stay apart from the non-negative type values.
        /// Values between the listed ones, such as 1 to 5, cast to no named member.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        ExchSupportedOtcNone = 0,
        ExchSupportedOtcBlock = 6,
        ExchSupportedOtcCross = 7,
        ExchSupportedOtcCommitted = 22,
        ExchSupportedOtcBasis = 23,
        ExchSupportedOtcGcross = 24,
        ExchSupportedOtcAssetalloc = 25,
        ExchSupportedOtcProf = 26,
        ExchSupportedOtcOnesided = 27,
        ExchSupportedOtcCombination = 28,
        ExchSupportedOtcAgainstactual = 29,
        ExchSupportedOtcVola = 30,
        ExchSupportedOtcEfp = 31,
        ExchSupportedOtcEfpi = 32,
        ExchSupportedOtcEfpfi = 33,
        ExchSupportedOtcEfs = 34,
        ExchSupportedOtcFlexfut = 35,
        ExchSupportedOtcFlexopt = 36,
        ExchSupportedOtcOther = 50
    }
}
