/*
 * Trade report status; 0 to 3 are contiguous and UNKNOWN jumps to 99.
 */
namespace galrotor.order.enums
{
    public enum TrdRptStatus
        {
            TRD_RPT_STATUS_ACCEPTED = 0,
            TRD_RPT_STATUS_REJECTED = 1,
            TRD_RPT_STATUS_CANCELLED = 2,
            TRD_RPT_STATUS_ACCEPTED_WITH_ERRORS = 3,
            TRD_RPT_STATUS_UNKNOWN = 99
        }
    
}
