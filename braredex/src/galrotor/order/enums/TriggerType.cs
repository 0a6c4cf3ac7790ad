/*
 * Kinds of trigger numbered 1 to 4 without gaps; zero matches no member.
 */
namespace galrotor.order.enums
{
    public enum TriggerType
        {
            TRIGGER_TYPE_PARTIAL_EXECUTION = 1,
            TRIGGER_TYPE_SPECIFIED_TRADING_SESSION = 2,
            TRIGGER_TYPE_NEXT_AUCTION = 3,
            TRIGGER_TYPE_PRICE_MOVEMENT = 4
        }
    
}
