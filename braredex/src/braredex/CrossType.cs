/*
 * Cross kinds: the negative values mark not set or unknown, and zero is None.
 */
namespace braredex
{
    internal enum CrossType
    {
        NotSet = -2,
        Unknown = -1,
        None = 0,
        CrossAon = 1,
        CrossIoc = 2,
        CrossOneSide = 3,
        CrossSamePrice = 4
    }
}
