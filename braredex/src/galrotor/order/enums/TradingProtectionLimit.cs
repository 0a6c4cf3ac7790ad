/*
 * Which protection limit was breached; zero, the default, means none was.
 */
namespace galrotor.order.enums
{
    public enum TradingProtectionLimit
        {
            NOT_BREACHED = 0,
            POSITION_LIMIT_BREACHED = 1,
            TURNOVER_LIMIT_BREACHED = 2
        }
    
}
