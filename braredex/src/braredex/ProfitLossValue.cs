/*
 * Holds one profit or loss figure, expressed in native currency, primary currency, quantity times
 * price and ticks, with a flag for each saying whether that form is supported. The struct is
 * immutable once constructed. Callers should check the matching Supports flag before using a
 * value, because unsupported values hold long.MinValue.
 */
namespace braredex
{
    public struct ProfitLossValue
    {
        private readonly decimal asNativeCurrency;

        private readonly decimal asPrimaryCurrency;

        private readonly decimal asQuantityTimesPrice;

        private readonly decimal asTicks;

        private readonly bool supportsAsNativeCurrency;

        private readonly bool supportsAsPrimaryCurrency;

        private readonly bool supportsAsQuantityTimesPrice;

        private readonly bool supportsAsTicks;

        /// <summary>
        /// Every value is long.MinValue and every flag is false. A default-constructed struct
        /// instead has zeros with all flags false, so the two are not equal.
        /// </summary>
        public static readonly ProfitLossValue
            InvalidValue = new ProfitLossValue(long.MinValue, long.MinValue, long.MinValue, long.MinValue, false,
                                               false, false, false);

        /// <summary>
        /// Supports the three currency-style forms; ticks are marked unsupported and set to
        /// long.MinValue.
        /// </summary>
        public ProfitLossValue(decimal asNativeCurrency, decimal asPrimaryCurrency, decimal asQuantityTimesPrice)
        {
            this.asNativeCurrency = asNativeCurrency;
            this.asPrimaryCurrency = asPrimaryCurrency;
            this.asQuantityTimesPrice = asQuantityTimesPrice;
            this.asTicks = long.MinValue;
            this.supportsAsNativeCurrency = true;
            this.supportsAsPrimaryCurrency = true;
            this.supportsAsQuantityTimesPrice = true;
            this.supportsAsTicks = false;
        }

        public ProfitLossValue(decimal asNativeCurrency, decimal asPrimaryCurrency, decimal asQuantityTimesPrice, decimal asTicks, bool supportsAsNativeCurrency, bool supportsAsPrimaryCurrency, bool supportsAsQuantityTimesPrice, bool supportsAsTicks)
        {
            this.asNativeCurrency = asNativeCurrency;
            this.asPrimaryCurrency = asPrimaryCurrency;
            this.asQuantityTimesPrice = asQuantityTimesPrice;
            this.asTicks = asTicks;
            this.supportsAsNativeCurrency = supportsAsNativeCurrency;
            this.supportsAsPrimaryCurrency = supportsAsPrimaryCurrency;
            this.supportsAsQuantityTimesPrice = supportsAsQuantityTimesPrice;
            this.supportsAsTicks = supportsAsTicks;
        }

        public decimal AsNativeCurrency => this.asNativeCurrency;

        public decimal AsPrimaryCurrency => this.asPrimaryCurrency;

        public decimal AsQuantityTimesPrice => this.asQuantityTimesPrice;

        public decimal AsTicks => this.asTicks;

        public bool SupportsAsNativeCurrency => this.supportsAsNativeCurrency;

        public bool SupportsAsPrimaryCurrency => this.supportsAsPrimaryCurrency;

        public bool SupportsAsQuantityTimesPrice => this.supportsAsQuantityTimesPrice;

        public bool SupportsAsTicks => this.supportsAsTicks;

        /// <summary>
        /// Prints only the native currency amount, whether or not it is supported.
        /// </summary>
        public override string ToString()
        {
            return $"{this.asNativeCurrency}";
        }
    }
}
