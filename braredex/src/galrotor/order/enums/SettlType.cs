/*
 * Names settlement-type codes with explicit integers 1 to 12, so a stored or sent number keeps its
 * meaning even if members are reordered.
 */
namespace galrotor.order.enums
{
    public enum SettlType
    {
        /// <summary>
        /// Numbering starts at 1, so a default-initialized value of 0 matches no named member.
        /// </summary>
        SETTL_TYPE_REGULAR = 1,
        SETTL_TYPE_CASH = 2,
        SETTL_TYPE_NEXT_DAY = 3,
        SETTL_TYPE_T_PLUS_2 = 4,
        SETTL_TYPE_T_PLUS_3 = 5,
        SETTL_TYPE_T_PLUS_4 = 6,
        SETTL_TYPE_FUTURE = 7,
        SETTL_TYPE_WHEN_AND_IF_ISSUED = 8,
        SETTL_TYPE_SELLERS_OPTION = 9,
        SETTL_TYPE_T_PLUS_5 = 10,
        SETTL_TYPE_FX_SPOT_NEXT_SETTLEMENT = 11,
        SETTL_TYPE_BROKEN_DATE = 12,
    }
}
