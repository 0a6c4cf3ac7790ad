/*
 * Reasons a trade report was rejected: zero is success, 1 through 4 are specific reasons, and
 * OTHER jumps to 99, leaving the numbers between unused.
 */
namespace galrotor.order.enums
{
    public enum TradeReportRejectReason
        {
            TRADE_REPORT_REJECT_REASON_SUCCESSFUL = 0,
            TRADE_REPORT_REJECT_REASON_INVALID_PARTY_INFORMATION = 1,
            TRADE_REPORT_REJECT_REASON_UNKNOWN_INSTRUMENT = 2,
            TRADE_REPORT_REJECT_REASON_UNAUTHORIZED_TO_REPORT_TRADES = 3,
            TRADE_REPORT_REJECT_REASON_INVALID_TRADE_TYPE = 4,
            TRADE_REPORT_REJECT_REASON_OTHER = 99
        }
    
}
