/*
 * Option payout shape, vanilla, capped or binary, numbered from 1.
 */
namespace galrotor.order.enums
{
    public enum OptPayoutType
    {
        OPT_PAYOUT_TYPE_VANILLA = 1,
        OPT_PAYOUT_TYPE_CAPPED = 2,
        OPT_PAYOUT_TYPE_BINARY = 3,
    }
}
