/*
 * Trade purpose codes numbered 0 to 14 without gaps, so each int in that range maps to one member.
 * Arbitrage is zero, which makes it the value an uninitialized field holds. CROSS_TRADE (2) and
 * CROSSED_TRADE (9) are separate members with distinct numbers.
 */
namespace galrotor.order.enums
{
    public enum TradePurpose
        {
            TRADE_PURPOSE_ARBITRAGE = 0,
            TRADE_PURPOSE_COMBINATION = 1,
            TRADE_PURPOSE_CROSS_TRADE = 2,
            TRADE_PURPOSE_EXCHANGE_FOR_PHYSICAL = 3,
            TRADE_PURPOSE_POSITION_CONSOLIDATION = 4,
            TRADE_PURPOSE_ROLLOVER = 5,
            TRADE_PURPOSE_OTHER = 6,
            TRADE_PURPOSE_IMPLIED_SPREAD_LEG_EXECUTED_AGAINST_AN_OUTRIGHT = 7,
            TRADE_PURPOSE_CONVERTED_SWAP = 8,
            TRADE_PURPOSE_CROSSED_TRADE = 9,
            TRADE_PURPOSE_TRADED_AT_SETTLEMENT = 10,
            TRADE_PURPOSE_AUCTION_TRADE = 11,
            TRADE_PURPOSE_TRADED_AT_MARKER = 12,
            TRADE_PURPOSE_MULTILATERAL_COMPRESSION = 13,
            TRADE_PURPOSE_DELIVERY_TRANSFER = 14
        }
    
}
