using System;

namespace braredex
{
    /// <summary>
    /// A currency, with its conversion rate to another currency from the product data service's
    /// currency rates.
    /// </summary>
    public class Currency : IEquatable<Currency>
    {
        public static readonly Currency Empty = new Currency(CurrencyCode.NotSet);

        internal Currency(CurrencyCode code)
        {
            Code = code;
        }

        public CurrencyCode Code { get; private set; }

        /// <summary>
        /// The rate from this currency to toCurrency (a currency code name such as "USD"); an
        /// unknown code or a missing rate gives Int64.MinValue, the SDK's "no value".
        /// </summary>
        public decimal GetConversionRate(string toCurrency)
        {
            CurrencyCode to;
            if (!Enum.TryParse<CurrencyCode>(toCurrency, true, out to))
            {
                return long.MinValue;
            }
            return GetConversionRate(to);
        }

        public decimal GetConversionRate(CurrencyCode toCurrency)
        {
            if (toCurrency == Code)
            {
                return decimal.One;
            }
            return JALVOZO.PDSService.GetCurrencyRate(Code, toCurrency);
        }

        public bool Equals(Currency other)
        {
            return !ReferenceEquals(other, null) && other.Code == Code;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Currency);
        }

        public override int GetHashCode()
        {
            return (int)Code;
        }

        public override string ToString()
        {
            return Code.ToString();
        }
    }
}
