using System;
using System.Diagnostics;

namespace braredex
{
	[DebuggerDisplay("{ToString()}, IsValid={IsValid}")]
	public struct Quantity
	{
		/// <summary>
		/// A real flow equal to Int32.MinValue cannot be told apart from this marker.
		/// </summary>
		private static readonly int eInvalidFlowValue = Int32.MinValue; // results when Value does not represent a premissible flow
		private static readonly decimal eInvalidValue = Int64.MinValue;
		/// <summary>
		/// Empty and Invalid are built the same way, so IsEmpty(Invalid) is true and the two
		/// compare equal.
		/// </summary>
		public static readonly Quantity Empty = new Quantity(null, eInvalidValue);
		public static readonly Quantity Invalid = new Quantity(null, eInvalidValue);

		private decimal ii;
		private readonly InstrumentDetails ij;
		private bool tradesInFlow_;

		/// <summary>
		/// Defines a flow value that is invalid. This would be returned by ToFlow()
		/// when Value does not represent a permissible flow
		/// </summary>
		public static int InvalidFlowValue
		{
			get { return eInvalidFlowValue; }
		}

		/// <summary>
		/// Defines a scenario where the object quantity
		/// is invalid. This is returned when an invalid price
		/// or invalid instrument is provided
		/// </summary>
		public static decimal InvalidValue
		{
			get { return eInvalidValue; }
		}

		/// <summary>
		/// checks if the provided qty argument matched the Quantity.Empty instance of this
		/// struct. It is not necessary for the qty to be explicility
		/// the same as Quantity.Empty's private reference. This method
		/// is meant to be a check if the provided qty is property initialised
		/// on an empty instance of this type. Note that both qtys
		/// are structs.
		/// </summary>
		/// <param name="qty"></param>
		/// <returns> true if empty</returns>
		public static bool IsEmpty(Quantity qty)
		{
			return qty.Equals(Empty);
		}

		#region Constructors/Destructors

		/// <summary>
		/// Empty and Invalid convert to the Int64.MinValue marker, not to zero.
		/// </summary>
		public static implicit operator decimal(Quantity obj)
		{
			return obj.Value;
		}

		internal Quantity(Quantity qty)
		{
			ij = qty.InstrumentDetails;
			// The flow flag is recomputed from the instrument rather than copied.
			tradesInFlow_ = ij != null && ij.IsTradedInFlow;
			ii = qty.Value;
		}

		private Quantity(InstrumentDetails instrument, decimal qty)
		{
			ij = instrument;
			if (InstrumentDetails == null)
				tradesInFlow_ = false;
			else
				tradesInFlow_ = InstrumentDetails.IsTradedInFlow;
			Value = qty;
		}
		#endregion

		#region Member Accessors
		/// <summary>
		/// Gets the value of the qty
		/// </summary>
		public decimal Value
		{
			get { return ii; }
			private set { ii = value; }
		}

		public InstrumentDetails InstrumentDetails => ij;

		/// <summary>
		/// Returns true if this qty is valid
		/// </summary>
		public bool IsValid
		{
			get
			{
				// A quantity without an instrument is never valid, whatever its value.
				if (InstrumentDetails == null || ServiceUtils.IsNaN(Value))
					return false;

				// for instruments that trade only in flow, valid quantities are convertible to flow
				if (InstrumentDetails.IsTradedInFlow)
					return ToFlow() != eInvalidFlowValue;
				else
					return (Value % InstrumentDetails.RoundLots == 0);
			}
		}
		#endregion

		#region Other Methods
		/// <summary>
		/// Converts the quantity to a Decimal value
		/// </summary>
		public decimal ToDecimal()
		{
			return Value;
		}
		
		/// <summary>
		/// Converts the decimal value to a quantity
		/// Note that the rounding is still relative to the instrument's
		/// round lot specification regardless of whether it is a higher or a lower value than the rold lot size.
		/// For example you can use this to round down a 120 to 100 if the round lot is set to 100
		/// </summary>
		public static Quantity FromDecimal(Instrument instrument, decimal qty, Rounding rnd=Rounding.None)
		{
			var value = ToRoundLots(instrument == null ? null : instrument.InstrumentDetails, qty, 0, rnd);
			return new Quantity(instrument == null ? null : instrument.InstrumentDetails, value);
		}
		
		/// <summary>
		/// Converts the quantity to an instrument's flow representation
		/// </summary>
		public int ToFlow()
		{
			return ToFlow(InstrumentDetails, Value);
		}

		/// <summary>
		/// Creates a quantity given a flow integer
		/// </summary>
		public Quantity FromFlow(Instrument instr, int flow, Rounding rnd=Rounding.None)
		{
			if (instr == null || instr.IsEmpty())
				return Invalid;
			if (instr.InstrumentDetails.IsTradedInFlow)
				return new Quantity(instr.InstrumentDetails, ConvertFlowToDecimals(instr.InstrumentDetails, flow, 0, rnd));
			else
				return FromDecimal(instr, Convert.ToDecimal(flow), rnd);
		}

		private static int ToFlow(InstrumentDetails instrument, decimal value)
		{
			if (instrument == null) return eInvalidFlowValue;
			if (ServiceUtils.IsNaN(value))
				return eInvalidFlowValue;
			// Only whole values within the Int32 range convert to flow.
			if (value < int.MinValue || value > int.MaxValue || Math.Truncate(value) != value)
				return eInvalidFlowValue;
			var conversionFactor = instrument.FlowConversionFactor;
			// long.MinValue here marks an instrument with no usable conversion factor.
			if (conversionFactor == long.MinValue)
				return eInvalidFlowValue;
			var flow = conversionFactor * value;
			return flow < int.MinValue || flow > int.MaxValue ? eInvalidFlowValue : (int) flow;
		}

		/// <summary>
		/// Returns the string representation of quantity. 
		/// If DisplayInFlow is enabled and the instrument trades in flow, this method
		/// converts the current value to its flow quantity and displays it.
		/// Otherwise the current value is formatted with the instrument's
		/// quantity decimal places.
		/// </summary>
		/// <returns>string representation of quantity</returns>
		public override string ToString()
		{
			if (ServiceUtils.IsNaN(Value))
				return "NaN";

			if (InstrumentDetails == null)
				return Value.ToString();

			var displayQty = string.Empty;
			if (JALVOZO.Instance.Options.DisplayInFlow && InstrumentDetails.IsTradedInFlow)
			{
				var flow = ToFlow();
				// When the value has no flow form, the result is an empty string.
				if (flow != eInvalidFlowValue)
					displayQty = flow.ToString();
			}
			else
			{
				// if no specific flow, just return the quantity up to the instrument's
				// decimal precision
				var decPlaces = InstrumentDetails.DecShiftQty;
				// DecShiftQty sets the number of decimals shown. With 2, a value of 1.5 prints as
				// "1.50" in the current culture.
				displayQty = string.Format("{0:F"+decPlaces+"}", Value);
			}
			return displayQty;
		}

		/// <summary>
		/// Parses a string into a Quantity. This method assumes the string to represent flow or
		/// a normal quantity, (NOT round lots) depending on the user's options. An empty string
		/// yields Invalid.
		/// </summary>
		public static Quantity FromString(Instrument instr, string sQty, Rounding rnd=Rounding.None)
		{
			// A null string throws here. Text that is only whitespace yields Invalid.
			if (sQty.Trim() == "")
				return Invalid;
			var value = Parse(instr == null ? null : instr.InstrumentDetails, sQty, rnd, JALVOZO.Instance.Options.DisplayInFlow);
			return new Quantity(instr == null ? null : instr.InstrumentDetails, value);
		}

		private static decimal Parse(InstrumentDetails instrument, string displayQty, Rounding rnd, bool useFlow)
		{
			// Parsing uses the current culture and throws FormatException for non-numeric text.
			var val = Convert.ToDecimal(displayQty);
			// With DisplayInFlow on and a flow instrument, the text is read as flow rather than as
			// a plain quantity.
			if (useFlow && instrument != null && instrument.IsTradedInFlow)
				val = ConvertFlowToDecimals(instrument, val, 0, rnd);
			else
				val = ToRoundLots(instrument, val, 0, rnd);
			return val;
		}

		/// <summary>
		/// Snaps a quantity to a multiple of RoundLots after shifting it by offset whole lots. With
		/// lot 100: 120 gives 100 when rounding down, 200 with Up, and 100 with Nearest; 170 with
		/// Nearest gives 200. A null instrument uses a lot of 1.
		/// </summary>
		private static decimal ToRoundLots(InstrumentDetails instrument, decimal quantity, int offset, Rounding rnd)
		{
			// Only this case leaves the input untouched. With Rounding.None and a nonzero offset,
			// an off-lot result is rounded down.
			if (rnd == Rounding.None && offset == 0)
				return quantity;
			decimal roundlots = instrument == null ? 1 : instrument.RoundLots;
			decimal val = quantity + offset * roundlots;
			var mod = val % roundlots;
			if (FP.GT(Math.Abs(mod), 0))
			{
				// The decimal remainder takes the sign of the dividend. Adding the lot makes
				// "down" mean toward negative infinity: -120 with lot 100 gives mod 80 and rounded
				// -200.
				if (val < 0) mod = roundlots + mod;
				var rounded = val - mod;
				if (rnd == Rounding.Up) rounded += roundlots;
				else if (rnd == Rounding.Nearest)
				{
					var temp = rounded + roundlots;
					// An exact tie, such as 150 with lot 100, keeps the lower multiple.
					if ((temp - val) < (val - rounded)) rounded = temp;
				}
				val = rounded;
			}
			return val;
		}

		/// <summary>
		/// Converts a given flow value into a quantity
		/// </summary>
		private static decimal ConvertFlowToDecimals(InstrumentDetails instrument, decimal quantity, int offset, Rounding rnd)
		{
			if (rnd != Rounding.None)
			{
				var factor = instrument == null ? 1 : instrument.FlowConversionFactor;
				var val = Math.Floor(quantity/factor);
				var flow = ToFlow(instrument, val);
				if ((decimal) flow != quantity)
				{
					if (rnd == Rounding.Up)
						val = val + 1;
					else if (rnd == Rounding.Nearest && ((decimal) ToFlow(instrument, val + 1) - quantity < quantity - flow))
						val = val + 1;

					return val;
				}
				return val;
			}
			// With Rounding.None the flow is divided by the conversion factor without rounding.
			return quantity / (instrument == null ? 1 : instrument.FlowConversionFactor);
		}
		#endregion

		/// <summary>
		/// rounds this quantity to the nearest upper or lower quantity
		/// </summary>
		public Quantity Offset(int offset, Rounding rnd)
		{
			return new Quantity(InstrumentDetails, ToRoundLots(InstrumentDetails, Value, offset, rnd));
		}

		#region Equality Operators
		public static bool operator ==(Quantity left, Quantity right)
		{
			return left.Equals(right);
		}

		public static bool operator ==(Quantity left, decimal right)
		{
			return left.Equals(right);
		}

		public static bool operator ==(decimal left, Quantity right)
		{
			return right.Equals(left);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj is Quantity)
			{
				return Equals((Quantity)obj);
			}
			else if (obj is decimal)
			{
				return Equals((decimal)obj);
			}
			return false;
		}

		public bool Equals(Quantity obj)
		{
			// A null instrument on either side matches any instrument, so only the values are
			// compared. Empty therefore equals any quantity whose Value is within FP.EPSILON of
			// InvalidValue.
			return (InstrumentDetails == null || obj.InstrumentDetails == null || InstrumentDetails == obj.InstrumentDetails) && Equals(obj.Value);
		}

		public bool Equals(decimal qty)
		{
			if (ServiceUtils.IsNaN(Value) && ServiceUtils.IsNaN(qty))
				return true;
			if (ServiceUtils.IsNaN(Value) && !ServiceUtils.IsNaN(qty))
				return false;
			if (!ServiceUtils.IsNaN(Value) && ServiceUtils.IsNaN(qty))
				return false;
			// Values closer than FP.EPSILON count as equal, and NaN equals NaN.
			return (Math.Abs(Value - qty) < FP.EPSILON);
		}

		public static bool operator !=(Quantity left, Quantity right)
		{
			return !(left == right);
		}

		public static bool operator !=(Quantity left, decimal right)
		{
			return !(left == right);
		}

		public static bool operator !=(decimal left, Quantity right)
		{
			return !(left == right);
		}

		public override int GetHashCode()
		{
			if (InstrumentDetails == null)
				return 0;
			// All quantities without an instrument share hash 0.
			return InstrumentDetails.GetHashCode() ^ Value.GetHashCode();
		}

		#endregion

		#region ComparerOperators
		public int CompareTo(Quantity other)
		{
			if (InstrumentDetails == other.InstrumentDetails)
				return CompareTo(other.Value);
			// Quantities of different instruments are ordered by hash code. The order is stable
			// for a given pair but has no meaning as a size comparison.
			return GetHashCode().CompareTo(other.GetHashCode());
		}

		public int CompareTo(decimal quantity)
		{
			if (Equals(quantity)) return 0;
			return Value.CompareTo(quantity);
		}

		public static bool operator <(Quantity left, Quantity right)
		{
			return left.CompareTo(right) < 0;
		}

		public static bool operator <(Quantity left, decimal right)
		{
			return left.CompareTo(right) < 0;
		}

		public static bool operator <(decimal left, Quantity right)
		{
			return right.CompareTo(left) > 0;
		}

		public static bool operator <=(Quantity left, Quantity right)
		{
			return left.CompareTo(right) <= 0;
		}

		public static bool operator <=(Quantity left, decimal right)
		{
			return left.CompareTo(right) <= 0;
		}

		public static bool operator <=(decimal left, Quantity right)
		{
			return right.CompareTo(left) >= 0;
		}

		public static bool operator >(Quantity left, Quantity right)
		{
			return left.CompareTo(right) > 0;
		}

		public static bool operator >(Quantity left, decimal right)
		{
			return left.CompareTo(right) > 0;
		}

		public static bool operator >(decimal left, Quantity right)
		{
			return right.CompareTo(left) < 0;
		}

		public static bool operator >=(Quantity left, Quantity right)
		{
			return left.CompareTo(right) >= 0;
		}

		public static bool operator >=(Quantity left, decimal right)
		{
			return left.CompareTo(right) >= 0;
		}

		public static bool operator >=(decimal left, Quantity right)
		{
			return right.CompareTo(left) <= 0;
		}
		#endregion

		#region ArithmeticOperators
		public Quantity Add(Quantity p1)
		{
			if (InstrumentDetails == null)
				return Invalid;
			// Both operands must have the same InstrumentDetails under ==. The sum is not snapped
			// to lots.
			if (InstrumentDetails != p1.InstrumentDetails)
				return Invalid;
			return new Quantity(InstrumentDetails, Value + p1.Value);
		}

		public Quantity Add(int tick)
		{
			if (InstrumentDetails == null)
				return Invalid;

			// The int moves the quantity by whole lots and then rounds to the nearest lot. With
			// lot 100, 120 + 1 gives 220, which rounds to 200.
			return Offset(tick, Rounding.Nearest);
		}

		public static Quantity operator +(Quantity left, Quantity right)
		{
			return left.Add(right);
		}

		public static Quantity operator +(int tick, Quantity price)
		{
			return price.Add(tick);
		}

		public static Quantity operator +(Quantity price, int tick)
		{
			return price.Add(tick);
		}

		public static Quantity operator ++(Quantity price)
		{
			return price.Add(1);
		}

		public Quantity Subtract(Quantity p1)
		{
			if (InstrumentDetails == null)
				return Invalid;
			if (InstrumentDetails != p1.InstrumentDetails)
				return Invalid;
			return new Quantity(InstrumentDetails, Value - p1.Value);
		}

		public Quantity Subtract(int tick)
		{
			if (InstrumentDetails == null)
				return Invalid;
			return Offset(-tick, Rounding.Nearest);
		}

		public static Quantity operator -(Quantity left, Quantity right)
		{
			return left.Subtract(right);
		}

		public static Quantity operator -(int tick, Quantity price)
		{
			return new Quantity(price.InstrumentDetails, -price.Value).Add(tick);
		}

		public static Quantity operator -(Quantity price, int tick)
		{
			return price.Subtract(tick);
		}

		public static Quantity operator --(Quantity price)
		{
			return price.Subtract(1);
		}

		public Quantity Multiply(Quantity p1)
		{
			if (InstrumentDetails == null)
				return Invalid;
			if (InstrumentDetails != p1.InstrumentDetails)
				return Invalid;
			return new Quantity(InstrumentDetails, Value * p1.Value);
		}

		public Quantity Multiply(int tick)
		{
			if (InstrumentDetails == null)
				return Invalid;
			// The product is rounded to the nearest lot. With lot 100, 120 * 3 = 360 becomes 400.
			var value = ToRoundLots(InstrumentDetails, Value * tick, 0, Rounding.Nearest);
			return new Quantity(InstrumentDetails, value);
		}

		public static Quantity operator *(Quantity left, Quantity right)
		{
			return left.Multiply(right);
		}

		public static Quantity operator *(int tick, Quantity price)
		{
			return price.Multiply(tick);
		}

		public static Quantity operator *(Quantity price, int tick)
		{
			return price.Multiply(tick);
		}

		public Quantity Divide(Quantity p1)
		{
			if (InstrumentDetails == null)
				return Invalid;
			if (InstrumentDetails != p1.InstrumentDetails)
				return Invalid;
			// A zero divisor quantity throws DivideByZeroException, and the quotient is not
			// snapped to lots.
			return new Quantity(InstrumentDetails, Value / p1.Value);
		}

		public Quantity Divide(int tick)
		{
			if (InstrumentDetails == null)
				return Invalid;
			// A divisor of zero throws DivideByZeroException. The quotient is rounded to the
			// nearest lot.
			var value = ToRoundLots(InstrumentDetails, Value / tick, 0, Rounding.Nearest);
			return new Quantity(InstrumentDetails, value);
		}

		public static Quantity operator /(Quantity left, Quantity right)
		{
			return left.Divide(right);
		}

		public static Quantity operator /(int tick, Quantity price)
		{
			if (price.InstrumentDetails == null)
				return Invalid;
			// The quotient is stored as is, without lot rounding.
			var value = tick / price.Value;
			return new Quantity(price.InstrumentDetails, value);
		}

		public static Quantity operator /(Quantity price, int tick)
		{
			return price.Divide(tick);
		}
		#endregion

		#region Internal Methods

		/// <summary>
		/// Quantity is a value type, so this changes only the copy it is called on.
		/// </summary>
		internal void SetQtyValue(decimal newValue)
		{
			Value = newValue;
		}

		#endregion
	}
}
