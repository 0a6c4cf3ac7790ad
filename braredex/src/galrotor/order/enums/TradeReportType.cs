/*
 * Kinds of trade report. Values 4, 7 to 10 and 12 are unused, and UNKNOWN is 999 with three more
 * types after it at 1000 to 1002, so UNKNOWN is not the largest value.
 */
namespace galrotor.order.enums
{
    public enum TradeReportType
        {
            TRADE_REPORT_TYPE_SUBMIT = 0,
            TRADE_REPORT_TYPE_ALLEGED = 1,
            TRADE_REPORT_TYPE_ACCEPT = 2,
            TRADE_REPORT_TYPE_DECLINE = 3,
            TRADE_REPORT_TYPE_NO_WAS = 5,
            TRADE_REPORT_TYPE_CANCEL = 6,
            TRADE_REPORT_TYPE_ALLEGED_NEW = 11,
            TRADE_REPORT_TYPE_ALLEGED_NO_WAS = 13,
            TRADE_REPORT_TYPE_UNKNOWN = 999,
            TRADE_REPORT_TYPE_CLEARING = 1000,
            TRADE_REPORT_TYPE_PENDING = 1001,
            TRADE_REPORT_TYPE_PENDING_ACCEPT = 1002
        }
    
}
