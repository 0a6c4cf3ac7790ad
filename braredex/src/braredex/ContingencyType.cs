/*
 * Contingency kinds: the negative values mark not set or unknown, and zero, the default, is None.
 */
namespace braredex
{
    internal enum ContingencyType
    {
        NotSet = -2,
        Unknown = -1,
        None = 0,
        OneCancelsTheOther = 1,
        OneTriggersTheOther = 2,
        OneUpdatesTheOther3 = 3,
        OneUpdatesTheOther4 = 4
    }
}
