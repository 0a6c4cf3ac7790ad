/*
 * Chooses how fills are allocated: averaged on tick, averaged off tick, or manually.
 */
namespace galrotor.order.enums
{
    public enum FillAllocationStrategy 
    {
        AVERAGE_PRICE_ON_TICK = 1,
        AVERAGE_PRICE_OFF_TICK = 2,
        MANUAL_ALLOCATION = 3,
    }
}
