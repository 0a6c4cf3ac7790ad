/*
 * Transaction type of a trade report. Values 0 to 5 are contiguous, a second block runs 101 to
 * 103, and UNKNOWN is 999, so code that ranges over values cannot assume they are continuous.
 */
namespace galrotor.order.enums
{
    public enum TradeReportTransType
        {
            TRADE_REPORT_TRANS_TYPE_NEW = 0,
            TRADE_REPORT_TRANS_TYPE_CANCEL = 1,
            TRADE_REPORT_TRANS_TYPE_REPLACE = 2,
            TRADE_REPORT_TRANS_TYPE_RELEASE = 3,
            TRADE_REPORT_TRANS_TYPE_REVERSE = 4,
            TRADE_REPORT_TRANS_TYPE_CANCEL_DUE_TO_BACK_OUT_OF_TRADE = 5,
            TRADE_REPORT_TRANS_TYPE_INQUIRE = 101,
            TRADE_REPORT_TRANS_TYPE_ACCEPT = 102,
            TRADE_REPORT_TRANS_TYPE_REGISTER = 103,
            TRADE_REPORT_TRANS_TYPE_UNKNOWN = 999
        }
    
}
