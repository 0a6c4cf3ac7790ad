/*
 * After NotSet, members use separate bits 1, 2 and 4, so they can be combined.
 */
namespace braredex
{
    internal enum AlgoExecFlag
    {
        NotSet = 0,
        Unknown = 1,
        DeployPaused = 2,
        ExportValues = 4
    }
}
