/*
 * Converts between PricingModel values and their lower-case text forms in both directions.
 */
using System;

namespace braredex
{
    internal class PricingModelAdapter
    {
        /// <summary>
        /// Implied maps to price_diff; any value not listed yields an empty string.
        /// </summary>
        internal static String ToString(PricingModel p)
        {
            switch (p)
            {
                case PricingModel.Implied:
                    return "price_diff";
                case PricingModel.Ratio:
                    return "ratio";
                case PricingModel.NetChange:
                    return "net_change";
                case PricingModel.Custom:
                    return "custom";
            }
            return "";
        }

        /// <summary>
        /// Any text not matched, including price_diff, null and an empty string, falls to the
        /// default and returns Implied. So ToString followed by FromString gives back each listed
        /// model.
        /// </summary>
        internal static PricingModel FromString(String val)
        {

            switch (val)
            {
                case "ratio":
                    return PricingModel.Ratio;
                case "net_change":
                    return PricingModel.NetChange;
                case "custom":
                    return PricingModel.Custom;
                default:
                    return PricingModel.Implied;
            }
        }
    }
}
