/*
 * Classifies a market as exchange, broker, clearing, implied or simulated, numbered from 1.
 */
namespace galrotor.order.enums
{
    public enum MarketType
    {
        TT_MARKET_TYPE_EXCHANGE = 1,
        TT_MARKET_TYPE_BROKER = 2,
        TT_MARKET_TYPE_CLEARING = 3,
        TT_MARKET_TYPE_IMPLIED = 4,
        TT_MARKET_TYPE_SIMULATED = 5,
    }
}
