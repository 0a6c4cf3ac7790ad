/*
 * Capacity of the last fill: agent, principal, or a cross as either.
 */
namespace galrotor.order.enums
{
    public enum LastCapacity
    {
        LAST_CAPACITY_AGENT = 1,
        LAST_CAPACITY_CROSS_AS_AGENT = 2,
        LAST_CAPACITY_CROSS_AS_PRINCIPAL = 3,
        LAST_CAPACITY_PRINCIPAL = 4,
    }
}
