/*
 * Maps staged routing level to 0 and 1, so the default value is Broker.
 */
namespace galrotor.order.enums
{
    public enum StagedRoutingLevel
    {
        STAGED_ROUTING_LEVEL_BROKER = 0,
        STAGED_ROUTING_LEVEL_INTERNAL = 1,
    }
}
