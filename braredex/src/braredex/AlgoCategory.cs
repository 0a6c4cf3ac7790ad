/*
 * Algorithm categories; None is zero and the default, while Unknown sits last at 6.
 */
namespace braredex
{
    public enum AlgoCategory
    {
        None = 0,
        ADL = 1,
        TT = 2,
        SSE = 3,
        Custom = 4,
        Vendor = 5,
        Unknown = 6,
    }
}
