/*
 * Yes/no flag for requesting the last report, coded 1 for no and 2 for yes.
 */
namespace galrotor.order.enums
{
    public enum LastRptRequested
    {
        LAST_RPT_REQUESTED_NO = 1,
        LAST_RPT_REQUESTED_YES = 2,
    }
}
