/*
 * Whether a trigger fires when the price rises to or through the trigger price (1) or falls to or
 * through it (2).
 */
namespace galrotor.order.enums
{
    public enum TriggerPriceDirection
        {
            TRIGGER_PRICE_DIRECTION_TRIGGER_IF_THE_PRICE_OF_THE_SPECIFIED_TYPE_GOES_UP_TO_OR_THROUGH_THE_SPECIFIED_TRIGGER_PRICE = 1,
            TRIGGER_PRICE_DIRECTION_TRIGGER_IF_THE_PRICE_OF_THE_SPECIFIED_TYPE_GOES_DOWN_TO_OR_THROUGH_THE_SPECIFIED_TRIGGER_PRICE = 2
        }
    
}
