/*
 * Yes/no flag for locate required, coded 1 for no and 2 for yes.
 */
namespace galrotor.order.enums
{
    public enum LocateReqd
    {
        LOCATE_REQD_NO = 1,
        LOCATE_REQD_YES = 2,
    }
}
