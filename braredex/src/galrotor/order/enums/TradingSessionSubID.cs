/*
 * Phase within a trading session, numbered 0 to 7 without gaps. NONE is zero and the default, and
 * the opening and closing members each also cover the auction form of that phase.
 */
namespace galrotor.order.enums
{
    public enum TradingSessionSubID
        {
            TRADING_SESSION_SUB_ID_NONE = 0,
            TRADING_SESSION_SUB_ID_PRE_TRADING = 1,
            TRADING_SESSION_SUB_ID_OPENING_OR_OPENING_AUCTION = 2,
            TRADING_SESSION_SUB_ID_CONTINUOUS = 3,
            TRADING_SESSION_SUB_ID_CLOSING_OR_CLOSING_AUCTION = 4,
            TRADING_SESSION_SUB_ID_POST_TRADING = 5,
            TRADING_SESSION_SUB_ID_INTRADAY_AUCTION = 6,
            TRADING_SESSION_SUB_ID_QUIESCENT = 7
        }
    
}
