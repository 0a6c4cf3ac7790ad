/*
 * Price field that takes new values as a double, a decimal or another PriceField. It updates the
 * inherited change flags by comparing each new value with the stored price, and uses
 * Price.Empty.Value as the marker for no value.
 */
using System;
using System.Runtime.CompilerServices;

namespace braredex {
    public class PriceField : TypedField<Price> {
        private PriceField() : base(null, 0, FieldId.NotSet, 0, Price.Empty) { }

        /// <summary>
        /// Shared placeholder with no instrument, depth 0 and FieldId.NotSet.
        /// </summary>
        static internal PriceField Empty = new PriceField();

        internal PriceField(Instrument instrument, uint depthLevel, FieldId fieldId) :
            base(instrument, depthLevel, fieldId, Price.FromDecimal(instrument, Price.Empty.Value, Rounding.None)) { }

        internal PriceField(Instrument instrument, uint depthLevel, uint detailedDepth, FieldId fieldId) :
            base(instrument, depthLevel, fieldId, detailedDepth, Price.FromDecimal(instrument, Price.Empty.Value, Rounding.None)) { }

        /// <summary>
        /// Turns NaN into the empty marker, so it clears the field the same way a missing value
        /// does instead of being cast to decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyValue(double newValue) {
            if (Double.IsNaN(newValue)) {
                ApplyValue(Price.Empty.Value);
            }
            else {
                ApplyValue((decimal)newValue);
            }
        }

        /// <summary>
        /// Copies the other field's price, or the empty marker when it has no value, so an empty
        /// source empties this field.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyOther(PriceField other) {
            ApplyValue(other.HasValue ? other.fieldValue.Value : Price.Empty.Value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal void ApplyValue(decimal newValue) {
            // An empty marker on a field with no valid value means nothing changed, and the method
            // returns before storing anything.
            if (newValue == Price.Empty.Value && !HasValidValue) {
                this.hasValueChanged = false;
                this.hasChanged = false;
                this.hasValidValue = false;
                this.hasValue = false;
                return;
            }
            else if (newValue == Price.Empty.Value && HasValidValue) {
                changeDirection = ChangeDirection.Unknown;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = false;
                this.hasValue = false;
            } else if (newValue != Price.Empty.Value && !HasValidValue) {
                changeDirection = ChangeDirection.Unknown;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            } else if (this.fieldValue.Value < newValue) {
                changeDirection = ChangeDirection.Up;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            } else if (this.fieldValue.Value > newValue) {
                changeDirection = ChangeDirection.Down;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            } else if (this.fieldValue.Value == newValue) {
                changeDirection = ChangeDirection.NoChange;
                this.hasValueChanged = false;
                this.hasChanged = false;
                this.hasValidValue = true;
                this.hasValue = true;
            } 
            // Every branch except the first early return stores the new value here, including the
            // empty marker.
            this.fieldValue.SetPriceValue(newValue);
        }
    }
}
