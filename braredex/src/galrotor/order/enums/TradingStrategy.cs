/*
 * Trading strategy codes start at 1, so zero, the default, matches no member.
 */
namespace galrotor.order.enums
{
    public enum TradingStrategy
        {
            ARBITRAGE = 1,
            HEDGE = 2,
            DIRECTIONAL = 3
        }
    
}
