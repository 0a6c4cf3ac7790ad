/*
 * Yes/no flag coded 1 for no and 2 for yes, leaving zero unnamed.
 */
namespace galrotor.order.enums
{
    public enum ForexReq
    {
        FOREX_REQ_NO = 1,
        FOREX_REQ_YES = 2,
    }
}
