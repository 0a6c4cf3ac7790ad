/*
 * Maps staged-order ownership to 0 and 1, so the default value is Available.
 */
namespace galrotor.order.enums
{
    public enum StagedOrderStatus
    {
        STAGED_ORDER_STATUS_AVAILABLE = 0,
        STAGED_ORDER_STATUS_OWNED = 1,
    }
}
