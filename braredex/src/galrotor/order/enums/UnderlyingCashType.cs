/*
 * Underlying cash type codes 1 and 2; the default zero matches neither.
 */
namespace galrotor.order.enums
{
    public enum UnderlyingCashType
        {
            UNDERLYING_CASH_TYPE_FIXED = 1,
            UNDERLYING_CASH_TYPE_DIFF = 2
        }
    
}
