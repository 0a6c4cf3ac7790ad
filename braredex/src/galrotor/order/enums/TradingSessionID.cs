/*
 * Trading session identifiers numbered 0 to 6 without gaps; NONE is zero, so an unset value reads
 * as no session.
 */
namespace galrotor.order.enums
{
    public enum TradingSessionID
        {
            TRADING_SESSION_ID_NONE = 0,
            TRADING_SESSION_ID_DAY = 1,
            TRADING_SESSION_ID_HALFDAY = 2,
            TRADING_SESSION_ID_MORNING = 3,
            TRADING_SESSION_ID_AFTERNOON = 4,
            TRADING_SESSION_ID_EVENING = 5,
            TRADING_SESSION_ID_AFTER_HOURS = 6
        }
    
}
