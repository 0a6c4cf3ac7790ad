/*
 * Outcome of allocating fills to accounts; zero, the enum default, means success.
 */
namespace galrotor.order.enums
{
    public enum FillAllocationToAccountsStatus
    {
        FILL_ALLOC_TO_ACCOUNTS_SUCCESS = 0,
        FILL_ALLOC_TO_ACCOUNTS_REJECTED = 1,
    }
}
