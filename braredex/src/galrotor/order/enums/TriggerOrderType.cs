/*
 * Trigger order types start at 1, so zero matches no member.
 */
namespace galrotor.order.enums
{
    public enum TriggerOrderType
        {
            TRIGGER_ORDER_TYPE_MARKET = 1,
            TRIGGER_ORDER_TYPE_LIMIT = 2
        }
    
}
