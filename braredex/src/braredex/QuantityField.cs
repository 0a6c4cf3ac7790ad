/*
 * Holds one quantity field of an instrument and tracks how each update changes it. Updates arrive
 * as doubles, decimals or another field, and all of them end in the decimal ApplyValue. That
 * method sets the change flags and direction by comparing with the stored value, then stores the
 * new value. Quantity.Empty.Value serves as the marker for no value.
 */
using System.Runtime.CompilerServices;

namespace braredex
{
    public class QuantityField : TypedField<Quantity>
    {
        /// <summary>
        /// Shared placeholder that has no instrument.
        /// </summary>
        internal static QuantityField Empty = new QuantityField();

        private QuantityField() : base(null, 0, FieldId.NotSet, 0, Quantity.Empty)
        {
        }

        internal QuantityField(Instrument instrument, uint depthLevel, uint detailedDepthLevel, FieldId fieldId)
            : base(instrument, depthLevel, fieldId, detailedDepthLevel, Quantity.FromDecimal(instrument, Quantity.Empty.Value, Rounding.None))
        {
        }

        internal QuantityField(Instrument instrument, uint depthLevel, FieldId fieldId)
            : base(instrument, depthLevel, fieldId, Quantity.FromDecimal(instrument, Quantity.Empty.Value, Rounding.None))
        {
        }
        
        /// <summary>
        /// False for a field without a valid value, even if its stored value is non-zero.
        /// </summary>
        internal bool IsNonZero
        {
            get { return hasValidValue && (fieldValue.Value != decimal.Zero); }
        }

        //
        // Internal User Facing Functions
        //
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyValue(double newValue)
        {
            // NaN cannot be cast to decimal, so it is passed on as Price.Empty.Value instead.
            if (double.IsNaN(newValue))
                ApplyValue(braredex.Price.Empty.Value);
            else
                ApplyValue((decimal)newValue);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyOther(QuantityField other)
        {
            // A source field without a value passes the empty marker, which clears this field.
            ApplyValue(other.hasValue ? other.fieldValue.Value : Quantity.Empty.Value);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyValue(decimal newValue)
        {
            // Empty input on a field that is already empty clears every flag and returns without
            // storing anything.
            if (newValue == Quantity.Empty.Value && !HasValidValue)
            {
                changeDirection = ChangeDirection.Unknown;
                hasValueChanged = false;
                hasChanged = false;
                hasValidValue = false;
                hasValue = false;
                return;
            }
            else if (newValue == Quantity.Empty.Value && HasValidValue)
            {
                changeDirection = ChangeDirection.Unknown;
                hasValueChanged = true;
                hasChanged = true;
                hasValidValue = false;
                hasValue = false;
            }
            else if (newValue != Quantity.Empty.Value && !HasValidValue)
            {
                // A first valid value has nothing earlier to compare with, so its direction is
                // Unknown. The validity checks come before the comparisons so that a stale stored
                // value is never compared.
                changeDirection = ChangeDirection.Unknown;
                hasValueChanged = true;
                hasChanged = true;
                hasValidValue = true;
                hasValue = true;
            }
            else if (fieldValue.Value < newValue)
            {
                // Example: stored 100 and new 150 give Up and set both change flags.
                changeDirection = ChangeDirection.Up;
                hasValueChanged = true;
                hasChanged = true;
                hasValidValue = true;
                hasValue = true;
            }
            else if (fieldValue.Value > newValue)
            {
                changeDirection = ChangeDirection.Down;
                hasValueChanged = true;
                hasChanged = true;
                hasValidValue = true;
                hasValue = true;
            }
            else if (fieldValue.Value == newValue)
            {
                // An equal value resets both change flags to false, so a change from an earlier
                // update is no longer reported.
                changeDirection = ChangeDirection.NoChange;
                hasValueChanged = false;
                hasChanged = false;
                hasValidValue = true;
                hasValue = true;
            }       

            fieldValue.SetQtyValue(newValue);
        }
    }
}
