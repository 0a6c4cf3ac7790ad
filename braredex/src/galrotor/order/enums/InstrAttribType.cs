/*
 * Instrument attribute codes with sparse numbering: 5 stands alone, then a block runs from 100 to
 * 104, so values cannot be treated as contiguous.
 */
namespace galrotor.order.enums
{
    public enum InstrAttribType
    {
        INSTR_ATTRIB_TYPE_VARIABLE_RATE = 5,
        INSTR_ATTRIB_TYPE_COUPON_RATE = 100,
        INSTR_ATTRIB_TYPE_OFFSET_TO_THE_VARIABLE_COUPON_RATE = 101,
        INSTR_ATTRIB_TYPE_SWAP_CUSTOMER_1 = 102,
        INSTR_ATTRIB_TYPE_SWAP_CUSTOMER_2 = 103,
        INSTR_ATTRIB_TYPE_CASH_BASKET_REFERENCE = 104,
    }
}
