/*
 * The kinds of request that a cancel reject answers; zero, the default, is Unknown.
 */
namespace braredex
{
    internal enum CxlRejResponseTo
    {
        NotSet = -1,
        Unknown = 0,
        OrderCancelRequest = 1,
        OrderCancelReplaceRequest = 2,
        QuoteCancel = 3,
        QuoteReplace = 4
    }
}
