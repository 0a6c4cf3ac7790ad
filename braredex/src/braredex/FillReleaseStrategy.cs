/*
 * Enumerates fill release strategies; since NotSet is -1, Unknown is 0 and the later members take
 * 1, 2 and 3.
 */
namespace braredex
{
    internal enum FillReleaseStrategy
    {
        NotSet = -1,
        Unknown,
        FillReleaseAllChildFills,
        FillReleaseAggregatedByPrice,
        FillReleaseAveragePrice,
    }
}
