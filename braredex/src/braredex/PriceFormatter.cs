/*
 * Converts prices between numbers and display text for one instrument, using either plain decimals
 * or a fractional form where the part after the whole number is shown in 32nds, 64ths or
 * subdivisions of a 32nd. Settings come from an Options object or are copied from an instrument.
 * Init then sets the fractional denominator from the display type, so it has to run after the
 * settings are in place. Format splits a price into whole units and a numerator over that
 * denominator, and FormatFraction picks the text layout for the numerator. Parse reverses this by
 * running each tick step through Format until the text matches the input's fractional part.
 */
using System;

namespace braredex
{
    internal class PriceFormatter
    {
        /// <summary>
        /// Settings read by Format and Parse. The defaults give decimal display with two places,
        /// and a tick size and display factor of 1.
        /// </summary>
        public class Options
        {
            public TickTable tickTable_;
            /// <summary>
            /// Inclusive upper bound of the tick index that Parse tries when it matches fractional
            /// text.
            /// </summary>
            public long tickDenominator_ = 1;
            /// <summary>
            /// long.MaxValue marks decimal display. Format and Parse take the fractional path only
            /// when this holds another value, which Init sets from the display type.
            /// </summary>
            public long denominator_ = long.MaxValue;
            public long numDecimals_;
            public PriceDisplayType priceDisplayType_;
            public decimal displayFactor_ = 1;
            public decimal tickSize_ = 1;
            public int precision_ = 2;
            public int classicPrecision_ = 2;
            /// <summary>
            /// Caps how many fractional digits the decimal layouts may show, however many digits
            /// the value carries.
            /// </summary>
            public long maxDecimals_ = 8;
        }

        private Options options_;

        public PriceFormatter(PriceFormatter.Options options)
        {
            options_ = options;
            Init();
        }

        public PriceFormatter(InstrumentDetails instrument, long maxDecimals)
        {
            options_ = new PriceFormatter.Options();

            // With a null instrument the defaults stay and Init is skipped, so the formatter uses
            // decimal display.
            if (instrument == null)
                return;

            options_.tickTable_ = instrument.TickTable;

            options_.tickDenominator_ = instrument.TickSizeDenominator;
            options_.denominator_ = instrument.DenominatorMainFraction;
            options_.numDecimals_ = instrument.PriceDisplayDecimals;
            options_.displayFactor_ = instrument.DisplayFactor;
            options_.priceDisplayType_ = instrument.PriceDisplayType;

            options_.precision_ = instrument.Precision;
            options_.classicPrecision_ = instrument.ClassicPrecision;
            options_.tickSize_ = instrument.TickSize;

            // The digit cap comes from the caller, not from the instrument.
            options_.maxDecimals_ = maxDecimals;
            
            Init();
        }

        /// <summary>
        /// Overrides the denominator for the 32nd and 64th display types, replacing any value
        /// copied from the instrument; other types keep theirs. Example: TtPriceDisplayBtec18Of132
        /// gets 256, so one numerator unit is an eighth of a 32nd.
        /// </summary>
        private void Init()
        {
            switch (options_.priceDisplayType_)
            {
                case PriceDisplayType.TtPriceDisplayBtec28Of132:
                    options_.denominator_ = 128;
                    break;

                case PriceDisplayType.TtPriceDisplayBtec164:
                    options_.denominator_ = 64;
                    break;

                case PriceDisplayType.TtPriceDisplay18Of132:
                case PriceDisplayType.TtPriceDisplayBtec18Of132:
                    options_.denominator_ = 256;
                    break;

                case PriceDisplayType.TtPriceDisplay116Of132:
                    options_.denominator_ = 512;
                    break;
            }
        }

        /// <summary>
        /// The input counts 512ths, which are sixteenths of a 32nd. The quotient by 16 gives whole
        /// 32nds, and the remainder halved gives eighths of a 32nd. A remainder of 8 shows as "+",
        /// and an odd remainder adds ".5". Example: 203 gives 12 with remainder 11, which is 5
        /// halves and odd, so "125.5"; 200 gives "12+  ".
        /// </summary>
        protected static string FormatFractional_1_16_Of_1_32(int fractionalComponent)
        {
            int wholeOne32nds = (int)(Math.Floor((double)fractionalComponent / 16d));
            int remainder = (fractionalComponent % 16);
            int remainderHalves = (int)(Math.Floor((double)remainder / 2d));

            string formattedValue;

            if (remainder == 8)
            {
                formattedValue = string.Format("{0:D2}+  ", wholeOne32nds);
            }
            else
            {
                if (remainder % 2 == 0)
                {
                    if (remainderHalves == 0)
                    {
                        formattedValue = string.Format("{0:D2}   ", wholeOne32nds);
                    }
                    else
                    {
                        formattedValue = string.Format("{0:D2}{1}   ", wholeOne32nds, remainderHalves);
                    }
                }
                else
                {
                    formattedValue = string.Format("{0:D2}{1}.5", wholeOne32nds, remainderHalves);
                }
            }

            return formattedValue;
        }

        /// <summary>
        /// The input counts 256ths, which are eighths of a 32nd. The quotient by 8 is whole 32nds.
        /// A remainder of 4 shows as "+", 0 as a trailing space, and any other remainder as one
        /// digit. Example: 99 gives "123" and 100 gives "12+".
        /// </summary>
        protected static string FormatFractional_1_8_Of_1_32(int fractionalComponent)
        {
            int wholeOne32nds = (int)(Math.Floor((double)fractionalComponent / 8d));
            int remainder = (fractionalComponent % 8);
            string formattedValue;

            if (remainder == 4)
            {
                formattedValue = string.Format("{0:D2}+", wholeOne32nds);
            }
            else
            {
                if (remainder == 0)
                {
                    formattedValue = string.Format("{0:D2} ", wholeOne32nds);
                }
                else
                {
                    formattedValue = string.Format("{0:D2}{1}", wholeOne32nds, remainder);
                }
            }

            return formattedValue;
        }

        /// <summary>
        /// The input counts 128ths, which are quarters of a 32nd. The remainder is doubled so it
        /// reads in eighths, and a remainder of 2 shows as "+". Example: 49 gives 12 with remainder
        /// 1, so "122"; 51 gives "126".
        /// </summary>
        protected static string FormatFractional_2_8_Of_1_32(int fractionalComponent)
        {
            int wholeOne32nds = (int)(Math.Floor((double)fractionalComponent / 4d));
            int remainder = (fractionalComponent % 4);
            string formattedValue;

            if (remainder == 2)
            {
                formattedValue = string.Format("{0:D2}+", wholeOne32nds);
            }
            else
            {
                if (remainder == 0)
                {
                    formattedValue = string.Format("{0:D2} ", wholeOne32nds);
                }
                else
                {
                    formattedValue = string.Format("{0:D2}{1}", wholeOne32nds, remainder * 2);
                }
            }

            return formattedValue;
        }

        /// <summary>
        /// The input counts 64ths. Halving gives whole 32nds, and an odd count adds "+". Example:
        /// 25 gives "12+" and 24 gives "12 ".
        /// </summary>
        protected static string FormatFractional_1_64(int fractionalComponent)
        {
            int wholeOne64s = (int)(Math.Floor((double)fractionalComponent / 2d));
            string formattedValue;

            if (fractionalComponent % 2 == 1)
            {
                formattedValue = string.Format("{0:D2}+", wholeOne64s);
            }
            else
            {
                formattedValue = string.Format("{0:D2} ", wholeOne64s);
            }

            return formattedValue;
        }

        /// <summary>
        /// The four fractional types cast the numerator to int, dropping any partial unit. Every
        /// other type uses the decimal layout below.
        /// </summary>
        protected static string FormatFraction(long numDecimals, long maxDecimals, PriceDisplayType type, decimal fractionalComponent)
        {
            switch (type)
            {
                case PriceDisplayType.TtPriceDisplayBtec28Of132:
                    return FormatFractional_2_8_Of_1_32((int)fractionalComponent);
                case PriceDisplayType.TtPriceDisplayBtec164:
                    return FormatFractional_1_64((int)fractionalComponent);
                case PriceDisplayType.TtPriceDisplay18Of132:
                case PriceDisplayType.TtPriceDisplayBtec18Of132:
                    return FormatFractional_1_8_Of_1_32((int)fractionalComponent);
                case PriceDisplayType.TtPriceDisplay116Of132:
                    return FormatFractional_1_16_Of_1_32((int)fractionalComponent);
                default:
                    {
                        // The integer part is zero-padded to numDecimals digits. The fraction gets
                        // at least numDecimals optional digit places, more if the value carries
                        // them, up to maxDecimals. A leading "#" drops a zero integer part, so the
                        // fraction appears as ".25". Example: numDecimals 2 and 3.25 give "03" and
                        // ".25", so "03.25".
                        string inputString = fractionalComponent.ToString();
                        int decimalPointIndex = inputString.IndexOf(".");
                        if (decimalPointIndex != -1)
                        {
                            string formatString = "{0:D" + numDecimals + "}";
                            string valueBeforeDecimalPointFormatted = string.Format(formatString, (int)fractionalComponent);
                            formatString = "{0:#.";
                            long valueAfterDecimalPointLength = Math.Min(maxDecimals, decimalPointIndex != -1 ? inputString.Length - decimalPointIndex - 1 : inputString.Length);
                            if (valueAfterDecimalPointLength > numDecimals)
                                numDecimals = valueAfterDecimalPointLength;
                            for (int i = 0; i < numDecimals; i++)
                            {
                                formatString += "#";
                            }
                            formatString += "}";
                            decimal valueAfterDecimalPoint = fractionalComponent - (int)fractionalComponent;
                            string valueAfterDecimalPointFormatted = string.Format(formatString, valueAfterDecimalPoint);
                            inputString = valueBeforeDecimalPointFormatted + valueAfterDecimalPointFormatted;
                            return inputString;
                        }

                        // With no decimal point the numerator is only zero-padded, so 7 with
                        // numDecimals 2 gives "07".
                        inputString = string.Format("{0:D" + numDecimals + "}", (int)fractionalComponent);
                        return inputString;
                    }
            }
        }

        /// <summary>
        /// Classic mode ignores the display factor. Decimal layout is used when the denominator
        /// marks decimal display or the caller asks for decimals; otherwise the price is split into
        /// whole units and a fraction.
        /// </summary>
        public string Format(decimal priceVal, bool useClassic, bool useDecimals)
        {
            if (ServiceUtils.IsNaN(priceVal))
                return "NaN";

            decimal displayFactor = options_.displayFactor_;
            if (useClassic)
                displayFactor = 1;

            decimal price = priceVal * displayFactor;

            string retVal;

            if ((options_.denominator_ == long.MaxValue) || useDecimals)
            {
                // The starting number of places depends on useClassic. It is then raised to the
                // fraction's own digit count, after trailing zeros are stripped and the count is
                // capped at maxDecimals_. Example: 101.125 with a start of 2 has fraction "0.125",
                // which has three digits, so the result is "101.125".
                long precision = useClassic ? options_.precision_ : options_.classicPrecision_;
                decimal priceAbs = Math.Abs(price);
                decimal priceAbsFracPart = priceAbs - (decimal)(ulong)Math.Floor(priceAbs);
                if (priceAbsFracPart != decimal.Zero)
                {
                    string priceAbsFracPartStr = priceAbsFracPart.ToString();
                    int decimalPoiAbs = priceAbsFracPartStr.IndexOf(".");
                    int numZerosAtEnd = 0;

                    if (decimalPoiAbs != -1)
                    {
                        for (int i = priceAbsFracPartStr.Length - 1; i > decimalPoiAbs; i--)
                        {
                            if (priceAbsFracPartStr[i] != '0')
                                break;

                            numZerosAtEnd++;
                        }

                        // A decimal keeps zeros from its scale, such as 0.1250, and those zeros
                        // would otherwise raise the digit count.
                        priceAbsFracPartStr = priceAbsFracPartStr.Substring(0, priceAbsFracPartStr.Length - numZerosAtEnd);
                    }

                    long valueAfterDecimalPointLength = Math.Min(options_.maxDecimals_, decimalPoiAbs != -1 ? priceAbsFracPartStr.Length - decimalPoiAbs - 1 : priceAbsFracPartStr.Length);
                    if (valueAfterDecimalPointLength > precision)
                        precision = valueAfterDecimalPointLength;
                }


                retVal = string.Format("{0:F" + precision + "}", price);
            }
            else
            {
                // The sign is kept apart and the rest works on the absolute value, so the whole
                // part and the numerator are never negative. Example with denominator 256:
                // 101.390625 has whole part 101 and numerator 0.390625 × 256 = 100.
                string sign = price < 0 ? "-" : "";
                price = Math.Abs(price);

                int beforeDecimalPoint = (int)Math.Floor(price);
                decimal afterDecimalPoint = (price - beforeDecimalPoint) * options_.denominator_;

                decimal tempTickSize = options_.tickSize_ * options_.denominator_;
                // When one tick is smaller than one denominator unit, the numerator is recounted
                // in ticks: the whole ticks times the tick size, times 10 and floored, plus any
                // partial tick. Example: a tick of 0.5 units and a numerator of 50.5 give 101
                // ticks, so floor(101 × 0.5 × 10) = 505.
                if (tempTickSize < 1)
                {
                    decimal tempBeforeDecimalPoint = afterDecimalPoint / tempTickSize;

                    int tempBeforeDecimalIntPart = (int)Math.Floor(tempBeforeDecimalPoint);
                    decimal tempAfterDecimalPart = tempBeforeDecimalPoint - tempBeforeDecimalIntPart;

                    afterDecimalPoint = Math.Floor(tempBeforeDecimalIntPart * tempTickSize * 10) + tempAfterDecimalPart;
                }
                string afterDecimalPointFormatted = FormatFraction(options_.numDecimals_, options_.maxDecimals_, options_.priceDisplayType_, afterDecimalPoint);

                // The apostrophe joins whole units and fraction, as in "101'12+", unless classic
                // mode picks another layout.
                string separator = "'";

                string beforeDecimalPointFormatted = string.Format("{0}", beforeDecimalPoint);
                if (useClassic)
                {
                    switch (options_.priceDisplayType_)
                    {
                        case PriceDisplayType.TtPriceDisplayBtec164:
                        case PriceDisplayType.TtPriceDisplayBtec28Of132:
                        case PriceDisplayType.TtPriceDisplayBtec18Of132:
                        case PriceDisplayType.TtPriceDisplay18Of132:
                        case PriceDisplayType.TtPriceDisplay116Of132:
                            separator = ".";
                            break;
                        case PriceDisplayType.TtPriceDisplayFourths:
                        // Fourths and eighths join the parts with no separator and drop a zero
                        // whole part. When the combined text is under three characters, the whole
                        // part is zero-padded. Example: whole 5 and fraction "2" give width 3 − 1
                        // − 1 + 1 = 2, so "05" and then "052".
                        case PriceDisplayType.TtPriceDisplayEighths:
                            separator = "";
                            if (beforeDecimalPoint == 0)
                                beforeDecimalPointFormatted = "";

                            if (beforeDecimalPointFormatted.Length + afterDecimalPointFormatted.Length < 3)
                            {
                                int c = 3 - beforeDecimalPointFormatted.Length - afterDecimalPointFormatted.Length + 1;
                                beforeDecimalPointFormatted = string.Format("{0:D" + c + "}", beforeDecimalPoint);
                            }
                            break;
                        // Other types also join without a separator and drop a zero whole part, so
                        // 0 and "5" give "5".
                        default:
                            separator = "";
                            if (beforeDecimalPoint == 0)
                                beforeDecimalPointFormatted = "";
                            break;
                    }
                }

                retVal = string.Format("{0}{1}{2}{3}", sign, beforeDecimalPointFormatted, separator, afterDecimalPointFormatted);
            }

            return retVal;
        }

        public decimal Parse(string displayPrice, Rounding round, bool useClassic, bool useDecimals)
        {
            // long.MinValue is the result for empty text, for fractional text that matches no
            // tick, and for text containing an apostrophe when the formatter is in decimal
            // display.
            decimal value = long.MinValue;

            if (displayPrice != "")
            {
                // The fractional path runs when a fractional denominator is set, except when
                // decimals were asked for and the text has no apostrophe.
                if ((options_.denominator_ != long.MaxValue) &&
                    (!useDecimals || (useDecimals && (displayPrice.IndexOf('\'') != -1))))
                {
                    string[] parts = null;
                    string separator = "'";
                    string prefix = "0";

                    if (useClassic)
                    {
                        switch (options_.priceDisplayType_)
                        {
                            case PriceDisplayType.TtPriceDisplayBtec28Of132:
                            case PriceDisplayType.TtPriceDisplayBtec164:
                            case PriceDisplayType.TtPriceDisplayBtec18Of132:
                            case PriceDisplayType.TtPriceDisplay18Of132:
                            case PriceDisplayType.TtPriceDisplay116Of132:
                                separator = ".";
                                parts = displayPrice.Split(new char[] { '.' });
                                break;
                            // Classic text for other types has no separator. The last numDecimals
                            // characters are the fraction and the rest, or "0", is the whole part.
                            // Prefix and separator are blanked so the match string lines up with
                            // Format's classic output.
                            default:
                                parts = new string[2];
                                separator = "";
                                prefix = "";

                                if (displayPrice.Length > options_.numDecimals_)
                                    parts[0] = displayPrice.Substring(0, displayPrice.Length - (int)options_.numDecimals_);
                                else
                                    parts[0] = "0";

                                parts[1] = displayPrice.Substring(displayPrice.Length - (int)options_.numDecimals_);
                            
                                if ((options_.priceDisplayType_ == PriceDisplayType.TtPriceDisplayFourths) ||
                                    (options_.priceDisplayType_ == PriceDisplayType.TtPriceDisplayEighths))
                                {
                                    int c = 3 - parts[1].Length + 1;
                                    string format = "{0:D" + c + "}";
                                    parts[1] = string.Format(format, parts[1]);
                                }

                                break;
                        }
                    }
                    else
                    {
                        parts = displayPrice.Split(new char[] { '\'' });
                    }

                    // Text that does not split into exactly two parts stays unparsed.
                    if (parts.Length == 2)
                    {
                        if (parts[0].Length == 0)
                            parts[0] = "0";

                        // The sign is read from the whole part's text and reapplied at the end,
                        // because the whole part is added as an absolute value.
                        bool negative = parts[0][0] == '-';
                        string[] frac32nds = parts[1].Split(new char[] { '.' });
                        decimal value1048th = 0;

                        // Digits after a '.' in the fraction form a partial tick. Up turns it into
                        // 1 tick and Down into 0. Nearest uses Math.Round's default to-even rule,
                        // so exactly .5 gives 0. Any other mode keeps the partial value.
                        if (frac32nds.Length == 2)
                        {
                            value1048th = Convert.ToDecimal("." + frac32nds[1]);
                            switch (round)
                            {
                                case Rounding.Up:
                                    if (value1048th > 0)
                                        value1048th = 1;
                                    break;
                                case Rounding.Down:
                                    if (value1048th > 0)
                                        value1048th = 0;
                                    break;
                                case Rounding.Nearest:
                                    if (value1048th > 0)
                                        value1048th = Math.Round(value1048th);
                                    break;
                            }
                        }

                        if (useDecimals)
                            parts[1] = parts[1].Substring(0, Math.Min(parts[1].Length, (int)options_.numDecimals_));

                        // Each tick count from 0 to tickDenominator_ is run through Format, and
                        // the trimmed result is compared with the input's fraction. Example with
                        // tick size 1/256: "101'12+" gives match "0'12+", found at i = 100, so the
                        // value is (101 + 100/256) / displayFactor, which is 101.390625 when the
                        // factor is 1.
                        string match = string.Format("{0}{1}{2}", prefix, separator, frac32nds[0]);
                        for (int i = 0; i <= options_.tickDenominator_; i++)
                        {
                            if (Format((i * options_.tickSize_), useClassic, useDecimals).Trim() == match)
                            {
                                value =
                                    (Math.Abs(Convert.ToDecimal(parts[0])) + (i + value1048th) * options_.tickSize_) /
                                    options_.displayFactor_;
                                break;
                            }
                        }

                        // The value > 0 check leaves the long.MinValue marker unchanged when
                        // nothing matched.
                        if ((value > 0) && negative)
                            value = -value;
                    }
                }
                else if (displayPrice.IndexOf('\'') == -1)
                {
                    // Plain decimal text is divided by the display factor and snapped to a tick in
                    // the given rounding direction. When a tick table is present it supplies the
                    // tick size at the parsed price; otherwise the fixed tick size is used.
                    value = Convert.ToDecimal(displayPrice) / options_.displayFactor_;
                    decimal tsize = options_.tickSize_;
                    if (options_.tickTable_ != null)
                        tsize = options_.tickTable_.GetTickSize(value);
                    value = Price.AdjustPriceToTick(value, tsize, round);
                }
            }

            return value;
        }
    }
}
