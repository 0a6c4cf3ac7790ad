/*
 * Tracks approval of replace and cancel requests on staged orders, pairing a pending-approval
 * value with an approved value for each, with 1 meaning none.
 */
namespace galrotor.order.enums
{
    public enum ExtendedStagedOrderStatus
    {
        STAGED_ORDER_EXTENDED_STATUS_NONE = 1,
        STAGED_ORDER_EXTENDED_STATUS_PENDING_REPLACE_APPROVAL = 2,
        STAGED_ORDER_EXTENDED_STATUS_PENDING_CANCEL_APPROVAL = 3,
        STAGED_ORDER_EXTENDED_STATUS_REPLACE_APPROVED = 4,
        STAGED_ORDER_EXTENDED_STATUS_CANCEL_APPROVED = 5,
    }
}
