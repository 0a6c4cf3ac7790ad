/*
 * Settlement cycles; the numbers 1 to 3 are ordinals, not the day counts in the names.
 */
namespace galrotor.order.enums
{
    public enum UnderlyingSettlementType
        {
            UNDERLYING_SETTLEMENT_TYPE_T_PLUS_1 = 1,
            UNDERLYING_SETTLEMENT_TYPE_T_PLUS_3 = 2,
            UNDERLYING_SETTLEMENT_TYPE_T_PLUS_4 = 3
        }
    
}
