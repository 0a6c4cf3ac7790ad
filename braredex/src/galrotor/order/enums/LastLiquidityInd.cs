/*
 * Says whether the last fill added, removed or routed out liquidity, or came from an auction.
 */
namespace galrotor.order.enums
{
    public enum LastLiquidityInd
    {
        LAST_LIQUIDITY_IND_ADDED_LIQUIDITY = 1,
        LAST_LIQUIDITY_IND_REMOVED_LIQUIDITY = 2,
        LAST_LIQUIDITY_IND_LIQUIDITY_ROUTED_OUT = 3,
        LAST_LIQUIDITY_IND_AUCTION = 4,
    }
}
