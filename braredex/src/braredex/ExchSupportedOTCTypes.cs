/*
 * Exchange-supported OTC kinds, with sparse codes that are not contiguous.
 */
namespace braredex
{
	public enum ExchSupportedOTCTypes
	{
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
		/// <summary>
		/// The codes jump from 7 to 22 and from 36 to 50, so they cannot be walked by incrementing;
		/// zero, the default, is ExchSupportedOtcNone.
		/// </summary>
		ExchSupportedOtcOther = 50
	}
}
