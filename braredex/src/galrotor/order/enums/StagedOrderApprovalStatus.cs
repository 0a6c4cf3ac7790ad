/*
 * Names approval states of a staged order; the none value is 255, the largest value a byte can
 * hold.
 */
namespace galrotor.order.enums
{
    public enum StagedOrderApprovalStatus
    {
        STAGED_ORDER_PENDING_APPROVAL = 1,
        STAGED_ORDER_APPROVED = 2,
        STAGED_ORDER_NONE = 255,
    }
}
