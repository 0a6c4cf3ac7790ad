/*
 * Algorithm version levels counted from 0, with -2 meaning not set and -1 unknown.
 */
namespace braredex
{
    internal enum AlgoVersionDescription
    {
        NotSet = -2,
        Unknown = -1,
        AlgoVersionLegacy = 0,
        AlgoVersionSupportsPendingExecType = 1
    }
}
