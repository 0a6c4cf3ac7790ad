using System;

#pragma warning disable 1591

namespace  braredex
{
    /// <summary>
    /// The 64-bit version of UInt32Field, with UInt64.MaxValue marking that there is no valid
    /// value.
    /// </summary>
    public class UInt64Field : TypedField<UInt64>
    {
        internal UInt64Field()
        {
            // Needed internally for making an offline lookup table
            // We don't prefill the value here as that would confuse the mechanism
            // for determining whether this represents a true delta
        }

        /// <summary>
        /// Starting at UInt64.MaxValue means the first real update takes the invalid-to-valid
        /// branch, with direction Unknown.
        /// </summary>
        internal UInt64Field(Instrument instrument, UInt32 depthLevel, FieldId fieldId) :
            base(instrument, depthLevel, fieldId, UInt64.MaxValue)
        {
        }

        internal void ApplyOther(UInt64Field other)
        {
            // A source without a value is passed on as MaxValue, so it follows the same invalid
            // paths as a direct update.
            ApplyValue(other.hasValue ? (UInt64)other.fieldValue : UInt64.MaxValue);
        }

        /// <summary>
        /// Validity is checked before the value is compared, so MaxValue never shows up as an Up or
        /// Down move.
        /// </summary>
        internal void ApplyValue(UInt64 newValue)
        {
            // Invalid followed by invalid is not a change. Returning here leaves fieldValue
            // untouched.
            if( newValue == UInt64.MaxValue &&
                !this.HasValidValue)
            {
                // The new value is invalid, but the existing value was too
                // Therefore nothing has changed, and this field is still invalid
                this.changeDirection = ChangeDirection.NoChange;
                this.hasValueChanged = false;
                this.hasChanged = false;
                this.hasValidValue = false;
                this.hasValue = false;

                return;
            }
            else if(newValue == UInt64.MaxValue &&
                    this.HasValidValue)
            {
                // The new value is invalid, but the existing one wasn't
                this.changeDirection = ChangeDirection.Unknown;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = false;
                this.hasValue = false;
            }
            else if(newValue != UInt64.MaxValue &&
                    !this.HasValidValue)
            {
                // The new value is valid, and the old one isn't
                // meaning we now have a value
                this.changeDirection = ChangeDirection.Unknown;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            }
            else if(this.fieldValue < newValue)
            {
                // Normal case where the value has gone up
                this.changeDirection = ChangeDirection.Up;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            }
            else if(this.fieldValue > newValue)
            {
                // Normal case where the value has gone down
                this.changeDirection = ChangeDirection.Down;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = true;
                this.hasValue = true;
            }
            else if(this.fieldValue == newValue)
            {
                // Normal case where the value update didn't actually change anything
                this.changeDirection = ChangeDirection.NoChange;
                this.hasValueChanged = false;
                this.hasChanged = false;
                this.hasValidValue = true;
                this.hasValue = true;
            }

            // The stored value is MaxValue whenever the field has just become invalid.
            this.fieldValue = newValue;
        }

        // Shared instance representing a field with no instrument and no value.
        internal static UInt64Field Empty = new UInt64Field(null, 0, FieldId.NotSet);
    }
}

#pragma warning restore 1591
