/*
 * Basis for a leg swap: par for par, modified duration, risk, or proceeds.
 */
namespace galrotor.order.enums
{
    public enum LegSwapType
    {
        LEG_SWAP_TYPE_PAR_FOR_PAR = 1,
        LEG_SWAP_TYPE_MODIFIED_DURATION = 2,
        LEG_SWAP_TYPE_RISK = 3,
        LEG_SWAP_TYPE_PROCEEDS = 4,
    }
}
