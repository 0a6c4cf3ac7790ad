/*
 * Result of a money laundering check: one of three numbered exemptions, not checked, or passed.
 */
namespace galrotor.order.enums
{
    public enum MoneyLaunderingStatus
    {
        MONEY_LAUNDERING_STATUS_EXEMPT_1 = 1,
        MONEY_LAUNDERING_STATUS_EXEMPT_2 = 2,
        MONEY_LAUNDERING_STATUS_EXEMPT_3 = 3,
        MONEY_LAUNDERING_STATUS_NOT_CHECKED = 4,
        MONEY_LAUNDERING_STATUS_PASSED = 5,
    }
}
