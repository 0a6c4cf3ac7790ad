/*
 * Yes/no flag coded 1 for no and 2 for yes, leaving zero unnamed.
 */
namespace galrotor.order.enums
{
    public enum FundRenewWaiv
    {
        FUND_RENEW_WAIV_NO = 1,
        FUND_RENEW_WAIV_YES = 2,
    }
}
