/*
 * Status of a side channel request, where zero means failed and one complete; value 4 is skipped,
 * so the codes are not contiguous.
 */
namespace braredex
{
    internal enum AlgoSideChannelRequestStatus
    {
        NotSet = -2,
        Unknown = -1,
        RequestStatusFailed = 0,
        RequestStatusComplete = 1,
        RequestStatusAlgoNotFound = 2,
        RequestStatusJobNotFound = 3,
        RequestStatusNoConnectivity = 5,
        RequestStatusTransportFail = 6
    }
}
