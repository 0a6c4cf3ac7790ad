using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// Struct defining a number
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("{ToString()}, IsValid={IsValid}, Ticks={ToTicks(),nq}")]
    public struct Price : IEquatable<Price>, IEquatable<decimal>, IComparable<Price>, IComparable<decimal>
    {
        /// <summary>
        /// An invalid tick value is Int32.MinValue
        /// </summary>
        public static int InvalidTickValue { get { return eInvalidTickValue; } }
        /// <summary>
        /// invalid price value is Int64.MinValue
        /// </summary>
        public static decimal InvalidValue { get { return eInvalidValue; } }

        private static readonly int eInvalidTickValue = int.MinValue;
        /// <summary>
        /// The invalid price is a decimal holding long.MinValue, so "no price" fits in the same
        /// field; ToString and ToTicks test for this exact value.
        /// </summary>
        private static readonly decimal eInvalidValue = long.MinValue;

        /// <summary>
        /// Publically available empty price
        /// </summary>
        public static readonly Price Empty = new Price(null, eInvalidValue);

        /// <summary>
        /// Publically available empty price
        /// </summary>
        public static readonly Price Invalid = new Price(null, eInvalidValue);


        private readonly InstrumentDetails ih;
        private readonly PriceFormatter formatter_;
        private decimal value_;

        /// <summary>
        /// Checks wheter a supplied price object is empty
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static bool IsEmpty(Price price)
        {
            // Empty has no instrument, so the instrument test in Equals passes for any price and
            // only the value decides. Invalid is built the same way, so it counts as empty too.
            return price.Equals(Empty);
        }
        /// <summary>
        /// Returns the price value as a decimal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static implicit operator decimal(Price obj)
        {
            // An empty or invalid price converts to the long.MinValue sentinel, not to zero.
            return obj.Value;
        }

        /// <summary>
        /// Keeps the instrument and raw value of prc but builds a new formatter from the current
        /// maximum decimals option.
        /// </summary>
        internal Price(Price prc)
        {
            ih = prc.InstrumentDetails;
            value_ = prc.value_;
            formatter_ = new PriceFormatter(InstrumentDetails,
                JALVOZO.Instance.Options.MaxPriceDecimals);
        }

        private Price(InstrumentDetails instrument, decimal price)
        {
            ih = instrument;
            value_ = price;
            // Falls back to 8 decimals when there is no JALVOZO instance. The static Empty and
            // Invalid fields also go through this constructor.
            formatter_ = new PriceFormatter(InstrumentDetails,
                JALVOZO.Instance == null ? 8 : JALVOZO.Instance.Options.MaxPriceDecimals);
        }

        private Price(InstrumentDetails instrument, string displayPrice, Rounding rnd)
        {
            ih = instrument;
            formatter_ = new PriceFormatter(InstrumentDetails,
                JALVOZO.Instance == null ? 8 : JALVOZO.Instance.Options.MaxPriceDecimals);
            // The formatter is created first because parsing goes through it. Without an instance,
            // classic and decimal price modes are both treated as off.
            value_ = formatter_.Parse(displayPrice, rnd,
                JALVOZO.Instance != null && JALVOZO.Instance.Options.UseClassicPrices, JALVOZO.Instance != null && JALVOZO.Instance.Options.UseDecimalPrices);
        }

        /// <summary>
        /// Decimal value of the price
        /// </summary>
        public decimal Value
        {
            get { return value_; }
        }
        /// <summary>
        /// The instrument corresponding to the Price
        /// </summary>
        public InstrumentDetails InstrumentDetails
        {
            get { return ih; }
        }
        /// <summary>
        /// Indicates whether the price is valid
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Need a valid instrument so that we have a tick size!
                if (InstrumentDetails == null || ServiceUtils.IsNaN(Value))
                    return false;

                // With a tick table, the tick size depends on the price itself.
                decimal tickSize = GetTickSize(Value);
                if (FP.ZERO(tickSize))
                    return false;

                // Valid means the magnitude is a whole multiple of the tick size for that price:
                // with tick 0.25, 100.25 leaves remainder 0 and is valid, while 100.30 leaves 0.05
                // and is not.
                return Math.Abs(Value) % tickSize < FP.EPSILON;
            }
        }
        /// <summary>
        /// Is the price tradable. Valid prices which are not tradable can never fill
        /// </summary>
        public bool IsTradable
        {
            get
            {
                if (InstrumentDetails == null) return false;
                if (ToTicks() != eInvalidTickValue)
                {
                    var minTickIncrement = GetMinTickIncrement();
                    var absPrice = Math.Abs(Value);
                    // Also requires a multiple of the table's smallest tick size, on top of the
                    // price's own tick already checked by ToTicks.
                    if (!FP.ZERO(minTickIncrement) && (absPrice % minTickIncrement) < FP.EPSILON)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Converts a price to a decimal
        /// </summary>
        public decimal ToDecimal()
        {
            return Value;
        }
        /// <summary>
        /// Creates a price from a decimal
        /// </summary>
        public static Price FromDecimal(Instrument instr, decimal dPrice, Rounding rnd = Rounding.None)
        {
            // With no instrument there is no tick size, so the raw value is kept and never
            // rounded.
            if (instr == null || instr.IsEmpty()) return new Price(null, dPrice);

            Price p = new Price(instr.InstrumentDetails, dPrice);
            // Rounding.None returns the value unchanged.
            return p.Round(rnd);
        }
        /// <summary>
        /// Formatted string value of price this equates to, empty price returns empty string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (Value == eInvalidValue) return "";
            if (formatter_ == null) return "";
            // Unlike the constructors, this reads JALVOZO.Instance without a null check, so
            // formatting needs an initialized instance.
            return formatter_.Format(Value, JALVOZO.Instance.Options.UseClassicPrices, JALVOZO.Instance.Options.UseDecimalPrices);
        }
        /// <summary>
        /// To a string value of price that does not round to the tick size
        /// </summary>
        /// <returns></returns>
        public string ToDecimalFormattedString()
        {
            // F8 always shows eight decimals (100.25 gives "100.25000000"), ignoring tick size and
            // formatter. The decimal separator follows the current culture.
            return string.Format("{0:F8}", Value);
        }
        /// <summary>
        /// Create a price from a string
        /// </summary>
        public static Price FromString(Instrument instr, string sPrice, Rounding rnd = Rounding.None)
        {
            // A missing instrument gives Empty while a blank string gives Invalid; both hold the
            // same sentinel value. sPrice must not be null, since Trim is called on it.
            if (instr == null || instr.IsEmpty()) return Empty;
            if (sPrice.Trim() == "") return Invalid;
            return new Price(instr.InstrumentDetails, sPrice, rnd);
        }

        /// <summary>
        /// Number of ticks this price is away from zero
        /// </summary>
        public int ToTicks()
        {
            if (Value == eInvalidValue)
                return eInvalidTickValue;
            if (InstrumentDetails == null)
                return eInvalidTickValue;

            var tickSize = GetTickSize(Value);
            if (FP.ZERO(tickSize))
                return eInvalidTickValue;
            // An off-tick price gives the invalid tick value rather than a truncated count.
            if (Math.Abs(Value) % tickSize < FP.EPSILON)
            {
                // With tick 0.25, 100.25 gives 401 ticks and -0.50 gives -2. Quotients outside the
                // int range make the cast below throw OverflowException.
                decimal ticks = Value / tickSize;
                // the 0.5 offset is to get around machine epsilon rounding issues
                if (ticks > decimal.Zero)
                    return (int)Math.Floor(ticks + 0.5M);
                else
                    return (int)Math.Ceiling(ticks - 0.5M);
            }
            return eInvalidTickValue;
        }
        /// <summary>
        /// Creates a price calculated from a given number of ticks 
        /// </summary>
        public static Price FromTick(Instrument instr, int ticks, Rounding rnd = Rounding.None)
        {
            if (instr == null || instr.IsEmpty()) return Empty;
            // Uses the instrument's base TickSize even when it has a tick table, e.g. 4 ticks of
            // 0.25 give 1.00.
            var tickSize = instr.InstrumentDetails.TickSize;
            var price = ticks * tickSize;
            return new Price(instr.InstrumentDetails, price);
        }
        /// <summary>
        /// Indicates if two prices are equal (to machine epsilon)
        /// </summary>
        public static bool operator ==(Price left, Price right)
        {
            return left.Equals(right);
        }
        public static bool operator ==(Price left, decimal right)
        {
            return left.Equals(right);
        }
        public static bool operator ==(decimal left, Price right)
        {
            return right.Equals(left);
        }
        /// <summary>
        /// Indicates if two prices are equal (to machine epsilon)
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj is Price)
                return Equals((Price)obj);

            if (obj is decimal)
                return Equals((decimal)obj);

            return false;
        }

        /// <summary>
        /// Indicates if two prices are equal (to machine epsilon)
        /// </summary>
        public bool Equals(Price obj)
        {
            // A side with no instrument matches any instrument. Otherwise both InstrumentDetails
            // must compare equal with ==.
            return (InstrumentDetails == null || obj.InstrumentDetails == null || InstrumentDetails == obj.InstrumentDetails) &&
                Equals(obj.Value);
        }

        /// <summary>
        /// Indicates if two prices are equal (to machine epsilon)
        /// </summary>
        public bool Equals(decimal price)
        {
            if (ServiceUtils.IsNaN(Value) && ServiceUtils.IsNaN(price))
                return true; //we are comparing the invalid price value

            if ((ServiceUtils.IsNaN(Value) && !ServiceUtils.IsNaN(price)) || (!ServiceUtils.IsNaN(Value) && ServiceUtils.IsNaN(price)))
                return false; //if one of the prices is invalid and the other is not, the prices will never be the same

            // Values within FP.EPSILON of each other count as equal.
            return Math.Abs(Value - price) < FP.EPSILON;
        }
        /// <summary>
        /// Indicates if two prices are not equal
        /// </summary>
        public static bool operator !=(Price left, Price right)
        {
            return !(left == right);
        }
        public static bool operator !=(Price left, decimal right)
        {
            return !(left == right);
        }
        public static bool operator !=(decimal left, Price right)
        {
            return !(left == right);
        }
        /// <summary>
        /// Returns a hash code for this price
        /// </summary>
        public override int GetHashCode()
        {
            // All prices without an instrument hash to 0.
            if (InstrumentDetails == null) return 0;
            return InstrumentDetails.GetHashCode() ^ Value.GetHashCode();
        }
        /// <summary>
        /// Compares this price with another price, prices of different instruments are ordered by hash code
        /// </summary>
        public int CompareTo(Price other)
        {
            if (InstrumentDetails == other.InstrumentDetails)
                return CompareTo(other.Value);

            // Across instruments the result says nothing about which price is higher.
            return GetHashCode().CompareTo(other.GetHashCode());
        }
        /// <summary>
        /// Compares this price with another decimal price
        /// </summary>
        public int CompareTo(decimal price)
        {
            // Equality within FP.EPSILON is checked first, so near-equal values compare as 0
            // rather than by their exact decimals.
            if (Equals(price))
                return 0;
            return Value.CompareTo(price);
        }
        /// <summary>
        /// Indicates if this left hand price is less than the right hand price
        /// </summary>
        public static bool operator <(Price left, Price right)
        {
            return left.CompareTo(right) < 0;
        }
        public static bool operator <(Price left, decimal right)
        {
            return left.CompareTo(right) < 0;
        }
        public static bool operator <(decimal left, Price right)
        {
            // The operands are swapped, so the sign test is reversed.
            return right.CompareTo(left) > 0;
        }
        /// <summary>
        /// Indicates if this left hand price is less than or equal to the right hand price
        /// </summary>
        public static bool operator <=(Price left, Price right)
        {
            return left.CompareTo(right) <= 0;
        }
        public static bool operator <=(Price left, decimal right)
        {
            return left.CompareTo(right) <= 0;
        }
        public static bool operator <=(decimal left, Price right)
        {
            return right.CompareTo(left) >= 0;
        }
        /// <summary>
        /// Indicates if this left hand price is greater than the right hand price
        /// </summary>
        public static bool operator >(Price left, Price right)
        {
            return left.CompareTo(right) > 0;
        }
        public static bool operator >(Price left, decimal right)
        {
            return left.CompareTo(right) > 0;
        }
        public static bool operator >(decimal left, Price right)
        {
            return right.CompareTo(left) < 0;
        }
        /// <summary>
        /// Indicates if this left hand price is greater than or equal to the right hand price
        /// </summary>
        public static bool operator >=(Price left, Price right)
        {
            return left.CompareTo(right) >= 0;
        }
        public static bool operator >=(Price left, decimal right)
        {
            return left.CompareTo(right) >= 0;
        }
        public static bool operator >=(decimal left, Price right)
        {
            return right.CompareTo(left) <= 0;
        }

        /// <summary>
        /// Round the price to the nearest tick
        /// </summary>
        public Price Round(Rounding round)
        {
            var tickSize = GetTickSize(Value);
            // Uses the tick size at the current value, which can differ by row with a tick table.
            return new Price(InstrumentDetails, AdjustPriceToTick(Value, tickSize, round));
        }
        /// <summary>
        /// If the price is not valid, returns a new price made valid by rounding toward zero
        /// then adds an offset to it
        /// If the price is valid, just returns the new price
        /// </summary>
        public Price GetTickPrice(int offset)
        {
            Price px = new Price(InstrumentDetails, Value);
            // An off-tick price is first snapped behind the move, down before going up and up
            // before going down, so the offset counts from that tick. With tick 0.25, 100.10 plus
            // 1 snaps to 100.00, then becomes 100.25.
            if (offset != 0 && !px.IsValid)
            {
                if (offset > 0)
                    px = px.Offset(0, Rounding.Down);
                else
                    px = px.Offset(0, Rounding.Up);
            }

            // A zero offset, or an already valid price, is only rounded to the nearest tick.
            return px.Offset(offset, Rounding.Nearest);
        }
        /// <summary>
        /// Moves the price numTicks
        /// </summary>
        public Price Offset(int offset, Rounding round)
        {
            decimal price = Value;
            // Without an instrument there is no tick size to move by.
            if (InstrumentDetails == null) return Empty;
            // A zero offset takes the simple path even with a tick table, so it only rounds using
            // the tick size at the current price.
            if (InstrumentDetails.TickTable == null || offset == 0)
            {
                var tickSize = GetTickSize(Value);
                return new Price(InstrumentDetails, DoSimpleTicking(price, tickSize, offset, round));
            }
            return new Price(InstrumentDetails, DoVariableTicking(price, InstrumentDetails.TickTable, offset, round));
        }

        /// <summary>
        /// Adds another price to this price. Instruments must match
        /// </summary>
        public Price Add(Price p1)
        {
            // The sum is not snapped to a tick.
            if (InstrumentDetails == null) return Invalid;
            if (InstrumentDetails != p1.InstrumentDetails) return Invalid;
            return new Price(InstrumentDetails, Value + p1.Value);
        }
        /// <summary>
        /// Adds the ticks to the tick value and returns a price. Basically short hand for GetTickPrice.
        /// </summary>
        public Price Add(int tick)
        {
            // Moves through GetTickPrice, so an off-tick price is first snapped behind the move.
            if (InstrumentDetails == null) return Invalid;
            return GetTickPrice(tick);
        }
        /// <summary>
        /// Add two prices together. InstrumentDetails must match exactly
        /// </summary>
        public static Price operator +(Price left, Price right)
        {
            return left.Add(right);
        }
        /// <summary>
        /// Add a tick to price
        /// </summary>
        /// <param name="tick"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator +(int tick, Price price)
        {
            return price.Add(tick);
        }
        /// <summary>
        /// Add a tick to price
        /// </summary>
        /// <param name="price"></param>
        /// <param name="tick"></param>
        /// <returns></returns>
        public static Price operator +(Price price, int tick)
        {
            return price.Add(tick);
        }
        /// <summary>
        /// Advance by one tick
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator ++(Price price)
        {
            return price.Add(1);
        }
        /// <summary>
        /// Subtracts a price from this one. Instruments must match
        /// </summary>
        public Price Subtract(Price p1)
        {
            if (InstrumentDetails == null) return Invalid;
            if (InstrumentDetails != p1.InstrumentDetails) return Invalid;
            return new Price(InstrumentDetails, Value - p1.Value);
        }
        /// <summary>
        /// Subtracts the ticks from the tick value and returns a price. Basically short hand for GetTickPrice.
        /// </summary>
        public Price Subtract(int tick)
        {
            if (InstrumentDetails == null) return Invalid;
            return GetTickPrice(-tick);
        }
        /// <summary>
        /// Subtract one price from another. InstrumentDetails must match exactly
        /// </summary>
        public static Price operator -(Price left, Price right)
        {
            return left.Subtract(right);
        }
        /// <summary>
        /// Subtract a tick from price
        /// </summary>
        /// <param name="tick"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator -(int tick, Price price)
        {
            return price.Subtract(tick);
        }
        /// <summary>
        /// Subtract a tick from price
        /// </summary>
        /// <param name="price"></param>
        /// <param name="tick"></param>
        /// <returns></returns>
        public static Price operator -(Price price, int tick)
        {
            return price.Subtract(tick);
        }
        /// <summary>
        /// Reduce by one tick
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator --(Price price)
        {
            return price.Subtract(1);
        }

        /// <summary>
        /// Multiples this price by another price, instruments must match
        /// </summary>
        public Price Multiply(Price p1)
        {
            if (InstrumentDetails == null) return Invalid;
            if (InstrumentDetails != p1.InstrumentDetails) return Invalid;
            return new Price(InstrumentDetails, Value * p1.Value);
        }
        /// <summary>
        /// Multiplies the ticks by the tick value and returns a price. 
        /// </summary>
        public Price Multiply(int tick)
        {
            if (InstrumentDetails == null) return Invalid;
            var tickSize = GetTickSize(Value);
            // Scales by tick count times tick size: 100 times 2 ticks of 0.25 gives 50.
            return new Price(InstrumentDetails, Value * (tick * tickSize));
        }
        /// <summary>
        /// Multiple one price by another. InstrumentDetails must match exactlty
        /// </summary>
        public static Price operator *(Price left, Price right)
        {
            return left.Multiply(right);
        }
        /// <summary>
        /// Multiple a tick by price
        /// </summary>
        /// <param name="tick"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator *(int tick, Price price)
        {
            return price.Multiply(tick);
        }
        /// <summary>
        /// Multiple a tick by price
        /// </summary>
        /// <param name="price"></param>
        /// <param name="tick"></param>
        /// <returns></returns>
        public static Price operator *(Price price, int tick)
        {
            return price.Multiply(tick);
        }

        /// <summary>
        /// Divides this price by another price, the instruments must match
        /// </summary>
        public Price Divide(Price p1)
        {
            if (InstrumentDetails == null) return Invalid;
            if (InstrumentDetails != p1.InstrumentDetails) return Invalid;
            // A zero divisor value makes decimal division throw DivideByZeroException.
            return new Price(InstrumentDetails, Value / p1.Value);
        }
        /// <summary>
        /// Divides the ticks by the tick value and returns a price. 
        /// </summary>
        public Price Divide(int tick)
        {
            if (InstrumentDetails == null) return Invalid;
            var tickSize = GetTickSize(Value);
            // Divides by tick count times tick size: 100 over 2 ticks of 0.25 gives 200. A tick of
            // 0 throws DivideByZeroException.
            return new Price(InstrumentDetails, Value / (tick * tickSize));
        }
        /// <summary>
        /// Divide one price by another. InstrumentDetails must match exactly
        /// </summary>
        public static Price operator /(Price left, Price right)
        {
            return left.Divide(right);
        }
        /// <summary>
        /// Divide a tick by a price
        /// </summary>
        /// <param name="tick"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static Price operator /(int tick, Price price)
        {
            if (price.InstrumentDetails == null) return Price.Invalid;
            var px = tick * price.InstrumentDetails.TickSize;
            // The tick count is turned into a price with the base TickSize, e.g. 4 ticks of 0.25
            // give 1.00, which is then divided by this price.
            return new Price(price.InstrumentDetails, px / price.Value);
        }
        /// <summary>
        /// Divide a price by a tick
        /// </summary>
        /// <param name="price"></param>
        /// <param name="tick"></param>
        /// <returns></returns>
        public static Price operator /(Price price, int tick)
        {
            return price.Divide(tick);
        }

        /// <summary>
        /// Converts the price into a different currency
        /// </summary>
        public Price ToCurrency(CurrencyCode toCurrency)
        {
            // Without an instrument the source currency is taken as USD.
            CurrencyCode from = InstrumentDetails == null ? CurrencyCode.USD : InstrumentDetails.Currency;

            if (toCurrency == CurrencyCode.NotSet)
                return Invalid;

            decimal exchangeRate = JALVOZO.PDSService.GetCurrencyRate(from, toCurrency);
            return ToCurrency(exchangeRate);
        }
        /// <summary>
        /// Converts the price to a native currency
        /// </summary>
        public Price ToNativeCurrency()
        {
            // A rate of 1 leaves ticks times tick value unconverted.
            return ToCurrency(1M);
        }
        /// <summary>
        /// Converts the price to the primary currency
        /// </summary>
        public Price ToPrimaryCurrency()
        {
            // Needs an initialized JALVOZO instance for the primary currency option.
            return ToCurrency(JALVOZO.Instance.Options.PrimaryCurrency);
        }

        private decimal GetTickSize(decimal price)
        {
            if (InstrumentDetails == null)
                return long.MinValue;

            if (InstrumentDetails.TickTable == null)
                return InstrumentDetails.TickSize;

            return InstrumentDetails.TickTable.GetTickSize(price);
        }
        private decimal GetMinTickIncrement()
        {
            // Assumes InstrumentDetails is not null, which IsTradable checks before calling.
            if (InstrumentDetails.TickTable == null)
                return InstrumentDetails.TickSize;

            return InstrumentDetails.TickTable.GetMinTickSize();
        }

        private Price ToCurrency(decimal exchangeRate)
        {
            decimal tickValue = InstrumentDetails == null ? 1M : InstrumentDetails.TickValue;
            int ticks = ToTicks();

            if (ticks == eInvalidTickValue)
                return Invalid;

            if (ServiceUtils.IsNaN(exchangeRate))
                return Invalid;

            // The amount is ticks times tick value times rate: 401 ticks at tick value 12.5 and
            // rate 1 give 5012.5. Off-tick prices return Invalid before this.
            decimal dvalue = ticks * tickValue * exchangeRate;
            return new Price(InstrumentDetails, dvalue);
        }

        /// <summary>
        /// rounds a value to the nearest tick, depending upon how close it is to the next or prev tick
        /// </summary>
        /// <param name="priceInPoints"></param>
        /// <param name="tickSize"></param>
        /// <param name="round"></param>
        /// <returns></returns>
        public static decimal AdjustPriceToTick(decimal priceInPoints, decimal tickSize, Rounding round)
        {
            if (round == Rounding.None)
                return priceInPoints;

            // With a zero tick size there is nothing to snap to, so the value is returned
            // unchanged.
            if (FP.ZERO(tickSize))
                return priceInPoints;

            // Uses Floor rather than truncation, so for negatives rounded is the tick below:
            // -100.10 with tick 0.25 gives -401 and rounded -100.25.
            decimal roundTickPount = Math.Floor(priceInPoints / tickSize);
            // The % result takes the sign of the dividend, so the remainder there is -0.10. Only
            // its magnitude is used below.
            decimal remainder = priceInPoints % tickSize;

            decimal rounded = roundTickPount * tickSize;

            // A value already on a tick is returned as is, whatever the rounding mode.
            if (FP.EQ(priceInPoints, rounded))
                return rounded;


            bool isPositive = FP.GE(priceInPoints, decimal.Zero);

            if (round == Rounding.Nearest)
            {
                decimal abs = Math.Abs(remainder);
                // Ties go away from zero: 100.125 becomes 100.25 and -100.125 becomes -100.25.
                // With tick 0.25, -100.10 goes up to -100.00.
                if (abs < tickSize - abs)
                    round = isPositive ? Rounding.Down : Rounding.Up;
                else
                    round = isPositive ? Rounding.Up : Rounding.Down;
            }
            // Because rounded is the floor, Up always moves toward positive infinity and Down
            // toward negative infinity, for either sign.
            if (round == Rounding.Up)
                return rounded + tickSize;
            if (round == Rounding.Down)
                return rounded;

            // Any other Rounding value leaves the price unchanged.
            return priceInPoints;
        }

        private static decimal DoSimpleTicking(decimal price, decimal tickSize, int offset, Rounding round)
        {
            // Moves first, then rounds: 100.10 plus 2 ticks of 0.25 is 100.60, which Nearest turns
            // into 100.50.
            price += offset * tickSize;
            return AdjustPriceToTick(price, tickSize, round);
        }
        /// <summary>
        /// calculate the new price using the variable tick size table
        /// </summary>
        /// <param name="price"></param>
        /// <param name="tickTable"></param>
        /// <param name="offset"></param>
        /// <param name="round"></param>
        /// <returns></returns>
        private static decimal DoVariableTicking(decimal price, TickTable tickTable, int offset, Rounding round)
        {
            // Walks the rows as ascending by Price, with each row's TickSize covering prices up to
            // that row's Price. Example with rows (10, 0.01) and (100, 0.05): 9.98 moved +5 uses 2
            // ticks of 0.01 to reach 10.00, then 3 ticks of 0.05 to reach 10.15.
            decimal remainingTickSize = default(decimal);
            List<TickTableRow> rows = tickTable.GetRows();
            if (offset > 0)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    TickTableRow curTickTableRow = rows[i];
                    if (price < curTickTableRow.Price)
                    {
                        int ticks = (int)Math.Ceiling((curTickTableRow.Price - price) / curTickTableRow.TickSize);
                        // Math.Max keeps the step count from going negative, so the price never
                        // moves against the requested direction.
                        int useTicks = Math.Max(Math.Min(offset, ticks), 0);
                        remainingTickSize = curTickTableRow.TickSize;
                        price += remainingTickSize * useTicks;
                        offset -= useTicks;
                        // Stops only once the ticks are used up and the price is still below this
                        // row's Price. A price landing exactly on the boundary carries on to the
                        // next row with zero ticks, so the final rounding uses that row's tick
                        // size.
                        if (offset <= 0 && price < curTickTableRow.Price)
                            break;
                    }
                }
            }
            else
            {
                //Ticks are negative, move left and must move in steps of less than
                //current tick size to next tick size
                decimal lowerLimit = long.MinValue;
                offset = Math.Abs(offset);
                for (int i = 0; i < rows.Count; i++)
                {
                    TickTableRow curTickTableRow = rows[i];
                    if (price <= curTickTableRow.Price)
                    {
                        int ticks = (int)Math.Min(Math.Ceiling((price - lowerLimit) / curTickTableRow.TickSize), offset);
                        int useTicks = Math.Max(Math.Min(offset, ticks), 0);
                        remainingTickSize = curTickTableRow.TickSize;
                        price -= remainingTickSize * useTicks;
                        offset -= useTicks;
                        if (offset <= 0 && price >= lowerLimit)
                            break;

                        //Walk to the next lower tick spacing
                        for (int j = i - 1; j >= 0; j--)
                        {
                            TickTableRow nextHighTickTableRow = rows[j];
                            // Moving down, the band of row j starts at the Price of the row below
                            // it. The lowest row has no lower bound.
                            lowerLimit = j == 0 ? long.MinValue : rows[j - 1].Price;
                            ticks = (int)Math.Min(Math.Floor((price - lowerLimit) / nextHighTickTableRow.TickSize), offset);
                            useTicks = Math.Max(Math.Min(offset, ticks), 0);
                            remainingTickSize = nextHighTickTableRow.TickSize;
                            price -= remainingTickSize * useTicks;
                            offset -= useTicks;
                            if (offset <= 0 && price >= lowerLimit)
                                break;
                        }

                        break;
                    }
                    lowerLimit = curTickTableRow.Price;
                }
            }
            // Rounds with the tick size of the last row visited. If no row matched,
            // remainingTickSize stays zero and AdjustPriceToTick returns the price unrounded.
            return AdjustPriceToTick(price, remainingTickSize, round);
        }

        internal void SetPriceValue(decimal newValue)
        {
            // Price is a struct, so this changes only the copy it is called on.
            value_ = newValue;
        }
    }

}
