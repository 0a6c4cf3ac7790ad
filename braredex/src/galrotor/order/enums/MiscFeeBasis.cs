/*
 * How a fee is expressed: as an absolute amount, per unit, or as a percentage.
 */
namespace galrotor.order.enums
{
    public enum MiscFeeBasis
    {
        MISC_FEE_BASIS_ABSOLUTE = 1,
        MISC_FEE_BASIS_PER_UNIT = 2,
        MISC_FEE_BASIS_PERCENTAGE = 3,
    }
}
