/*
 * Lot classes: odd, round, block, or round lot based on unit of measure.
 */
namespace galrotor.order.enums
{
    public enum LotType
    {
        LOT_TYPE_ODD_LOT = 1,
        LOT_TYPE_ROUND_LOT = 2,
        LOT_TYPE_BLOCK_LOT = 3,
        LOT_TYPE_ROUND_LOT_BASED_UPON_UNITOFMEASURE = 4,
    }
}
