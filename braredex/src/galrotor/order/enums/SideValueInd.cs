/*
 * Names two side-value indicator codes, 1 and 2; 0 has no member.
 */
namespace galrotor.order.enums
{
    public enum SideValueInd
    {
        SIDE_VALUE_IND_SIDE_VALUE_1 = 1,
        SIDE_VALUE_IND_SIDE_VALUE_2 = 2,
    }
}
