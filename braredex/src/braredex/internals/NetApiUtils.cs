using braredex;

namespace braredex.internals
{
    internal class NetApiUtils
    {
        internal static BuySell GetBuySell(OrderSide side)
        {
            if (ServiceUtils.IsSideBuy(side))
                return BuySell.Buy;
            else if (ServiceUtils.IsSideSell(side))
                return BuySell.Sell;

            // Sides that are neither buy nor sell map to Unknown instead of throwing.
            return BuySell.Unknown;
        }

        internal static bool IsGreekFieldId(FieldId fieldId)
        {
            // Relies on all option-sensitivity fields lying contiguously from OptionType to
            // SettlementFormattedTheoPrice in the FieldId enum; a field added outside that range is not
            // matched.
            return (fieldId >= FieldId.OptionType && fieldId <= FieldId.SettlementFormattedTheoPrice);
        }
    }
}
