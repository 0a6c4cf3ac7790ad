/*
 * Kinds of OTC transaction, with zero as unknown; numbering jumps from 6 to 10, leaving 7 to 9
 * unnamed.
 */
namespace galrotor.order.enums
{
    public enum OTCTransType
    {
        OTC_TRANS_TYPE_UNKNOWN = 0,
        OTC_TRANS_TYPE_NEW = 1,
        OTC_TRANS_TYPE_REPLACE = 2,
        OTC_TRANS_TYPE_CANCEL = 3,
        OTC_TRANS_TYPE_APPROVE = 4,
        OTC_TRANS_TYPE_TRADE_CONFIRMATION = 5,
        OTC_TRANS_TYPE_REJECT = 6,
        OTC_TRANS_TYPE_INQUIRE = 10,
        OTC_TRANS_TYPE_COMPLETE = 11,
        OTC_TRANS_TYPE_EXPIRE = 12,
    }
}
