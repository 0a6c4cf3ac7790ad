/*
 * Scope of the trigger price; NONE is 1, not zero, so zero matches nothing.
 */
namespace galrotor.order.enums
{
    public enum TriggerPriceTypeScope
        {
            TRIGGER_PRICE_TYPE_SCOPE_NONE = 1,
            TRIGGER_PRICE_TYPE_SCOPE_LOCAL = 2,
            TRIGGER_PRICE_TYPE_SCOPE_NATIONAL = 3,
            TRIGGER_PRICE_TYPE_SCOPE_GLOBAL = 4
        }
    
}
