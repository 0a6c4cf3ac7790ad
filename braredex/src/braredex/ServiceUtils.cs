/*
 * Turns values from the platform's parsed JSON records into SDK values. Every converter first
 * calls Raw to unwrap a NullableObj or a Json.NET JValue, then returns its default when the result
 * is null. Otherwise it converts with the invariant culture. The decimal, enum, date and RFQ price
 * and quantity helpers all build on these converters, so they share the same missing-value rule.
 */
using System;
using braredex.messages;

namespace braredex
{
    /// <summary>
    /// Conversions of the values in the platform's JSON records (nullable wrappers, Json.NET values
    /// read through dynamic, strings) into the SDK's types, each with the default used when the
    /// value is missing. decimal has no NaN, so the SDK marks a missing decimal with Int64.MinValue
    /// (Price.InvalidValue, what InstrumentDetails tests for); DecimalField's "no value" is
    /// decimal.MaxValue, so IsNaN knows both.
    /// </summary>
    internal static class ServiceUtils
    {
        /// <summary>
        /// long.MinValue widened to decimal exactly; d(value) returns it when the value is missing.
        /// </summary>
        internal static readonly decimal NaN = long.MinValue;

        internal static bool IsNaN(this decimal value)
        {
            return value == decimal.MaxValue || value == Price.InvalidValue;
        }

        /// <summary>
        /// A JValue holding JSON null yields null here, so it takes the caller's default just like
        /// a missing field.
        /// </summary>
        private static object Raw(object value)
        {
            if (value is NullableObj)
            {
                return ((NullableObj)value).ValueAsObject;
            }
            if (value is Newtonsoft.Json.Linq.JValue)
            {
                return ((Newtonsoft.Json.Linq.JValue)value).Value;
            }
            return value;
        }

        internal static decimal d(object value, decimal defaultValue)
        {
            var v = Raw(value);
            // Example: a JValue holding the string "1.5" gives 1.5 whatever the thread's culture.
            // A value that cannot be converted throws instead of falling back to the default.
            return v == null ? defaultValue : Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static decimal d(object value)
        {
            return d(value, NaN);
        }

        internal static ulong ul(object value, ulong defaultValue = 0)
        {
            var v = Raw(value);
            // A negative or non-numeric value throws rather than returning defaultValue.
            return v == null ? defaultValue : Convert.ToUInt64(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static int i(object value, int defaultValue = 0)
        {
            var v = Raw(value);
            return v == null ? defaultValue : Convert.ToInt32(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static long l(object value, long defaultValue = 0)
        {
            var v = Raw(value);
            return v == null ? defaultValue : Convert.ToInt64(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static bool b(object value, bool defaultValue = false)
        {
            var v = Raw(value);
            return v == null ? defaultValue : Convert.ToBoolean(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static string s(this NullableString value, string defaultValue)
        {
            // The cast to object is needed; without it the call would bind to this same extension
            // overload and recurse without end.
            return s((object)value, defaultValue);
        }

        internal static string s(object value, string defaultValue = "")
        {
            var v = Raw(value);
            return v == null ? defaultValue : v.ToString();
        }

        /// <summary>
        /// A number is taken as the enum's value, a string as its name or number; anything missing
        /// or not defined gives defaultValue.
        /// </summary>
        internal static T toEnum<T>(object value, T defaultValue) where T : struct
        {
            var v = Raw(value);
            if (v == null)
            {
                return defaultValue;
            }
            if (v is string)
            {
                T parsed;
                // Names are matched case-insensitively.
                return Enum.TryParse<T>((string)v, true, out parsed) ? parsed : defaultValue;
            }
            // A number is widened to Int64 before the enum is built, so any integral JSON value
            // works. For example, 7 returns defaultValue unless some member of T has the value 7.
            object e = Enum.ToObject(typeof(T), Convert.ToInt64(v, System.Globalization.CultureInfo.InvariantCulture));
            return Enum.IsDefined(typeof(T), e) ? (T)e : defaultValue;
        }

        internal static T toEnum<T>(this NullableInt32 value, T defaultValue) where T : struct
        {
            // The object cast selects the general overload instead of calling this extension
            // again.
            return toEnum<T>((object)value, defaultValue);
        }

        /// <summary>
        /// Platform dates and times are nanoseconds since the Unix epoch (UTC).
        /// </summary>
        internal static DateTime datetime(object value)
        {
            // A missing value reaches FromEpochNanos as 0, the default from ul.
            return DateUtils.FromEpochNanos(ul(value));
        }

        internal static Date date(object value)
        {
            return new Date(datetime(value));
        }

        internal static ulong? ulongDate(DateTime? value)
        {
            // Null stays null instead of becoming 0, so an absent date is not sent as the epoch.
            return value.HasValue ? DateUtils.ConvertToUnixTimestamp(value.Value) : (ulong?)null;
        }

        internal static DateTime ParseMarketDataUpdateTimestamp(object value)
        {
            return datetime(value);
        }

        internal static DateTime ParseQuoteUpdateTimestamp(object value)
        {
            return datetime(value);
        }

        internal static bool IsSideBuy(OrderSide side)
        {
            // BuyMinus counts as a buy.
            return side == OrderSide.Buy || side == OrderSide.BuyMinus;
        }

        /// <summary>
        /// Sides listed in neither method are neither a buy nor a sell.
        /// </summary>
        internal static bool IsSideSell(OrderSide side)
        {
            return side == OrderSide.Sell || side == OrderSide.SellPlus || side == OrderSide.SellShort || side == OrderSide.SellShortExempt;
        }

        internal static Price toRFQPrice(object value, Instrument instrument)
        {
            // Both markers IsNaN knows, a missing value and decimal.MaxValue, give the Invalid
            // price instead of a price built from the marker.
            var v = d(value);
            return v.IsNaN() ? Price.Invalid : Price.FromDecimal(instrument, v);
        }

        internal static Quantity toRFQQuantity(object value, Instrument instrument)
        {
            var v = d(value);
            return v.IsNaN() ? Quantity.Invalid : Quantity.FromDecimal(instrument, v);
        }
    }
}
