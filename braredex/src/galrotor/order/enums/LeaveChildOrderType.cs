/*
 * Kind of child order left: none by default, single, leg, or spread.
 */
namespace galrotor.order.enums
{
    public enum LeaveChildOrderType
    {
        LEAVE_CHILD_ORDER_TYPE_NONE = 0,
        LEAVE_CHILD_ORDER_TYPE_SINGLE = 1,
        LEAVE_CHILD_ORDER_TYPE_LEG = 2,
        LEAVE_CHILD_ORDER_TYPE_SPREAD = 3,
    }
}
