/*
 * Chooses whether fills are released one by one, aggregated by price, or averaged.
 */
namespace galrotor.order.enums
{
    public enum FillReleaseStrategy
    {
        FILL_RELEASE_ALL_CHILD_FILLS = 1,
        FILL_RELEASE_AGGREGATED_BY_PRICE = 2,
        FILL_RELEASE_AVERAGE_PRICE = 3,
    }
}
