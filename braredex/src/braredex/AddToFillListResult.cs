/*
 * Outcome of adding to a fill list; Added is zero and so the default.
 */
namespace braredex
{
    internal enum AddToFillListResult { Added=0, Duplicate=1, Updated=2, Removed=3 }
}
