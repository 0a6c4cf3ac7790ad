/*
 * Order handling instruction codes, numbered without gaps from 1 to 13 after the sentinels.
 */
namespace braredex
{
    internal enum CustOrderHandlingInst
    {
        /// <summary>
        /// NotSet is -1 and Unknown is zero here, so an unassigned field reads as Unknown.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        PhoneSimple = 1,
        PhoneComplex = 2,
        FcmProvidedScreen = 3,
        OtherProvidedScreen = 4,
        ClientProvidedControlledByFcm = 5,
        ClientProvidedDirect = 6,
        FcmApiOrFix = 7,
        AlgoEngine = 8,
        PriceAtExecution = 9,
        DeskElectronic = 10,
        DeskPit = 11,
        ClientElectronic = 12,
        ClientPit = 13
    }
}
