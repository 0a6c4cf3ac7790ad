using System;

#pragma warning disable 1591

namespace  braredex
{
    /// <summary>
    /// Holds an unsigned 32-bit field where UInt32.MaxValue stands for "no valid value", so that
    /// one number can never be a real value.
    /// </summary>
    public class UInt32Field : TypedField<UInt32>
    {
        internal UInt32Field()
        {
            // Needed internally for making an offline lookup table
            // We don't prefill the value here as that would confuse the mechanism
            // for determining whether this represents a true delta
        }

        /// <summary>
        /// The base is given UInt32.MaxValue as its starting value, so a new field counts as
        /// invalid until its first real update.
        /// </summary>
        internal UInt32Field(Instrument instrument, UInt32 depthLevel, FieldId fieldId) :
            base(instrument, depthLevel, fieldId, UInt32.MaxValue)
        {
        }

        internal UInt32Field(Instrument instrument, UInt32 depthLevel, UInt32 detailedDepthLevel, FieldId fieldId) :
            base(instrument, depthLevel, fieldId, detailedDepthLevel, UInt32.MaxValue)
        {
        }

        internal void ApplyOther(UInt32Field other)
        {
            // A source without a value is sent in as MaxValue, so the invalid branches handle it
            // as if the feed had sent no value.
            ApplyValue(other.hasValue ? (UInt32)other.fieldValue : UInt32.MaxValue);
        }

        /// <summary>
        /// Sets the change flags and direction from the old and new values, then stores the new
        /// value. The branch order matters: validity is checked before any comparison, so MaxValue
        /// is never compared as if it were a price.
        /// </summary>
        internal void ApplyValue(UInt32 newValue)
        {
            // This is the only branch that returns early, so fieldValue keeps whatever it held
            // before.
            if( newValue == UInt32.MaxValue &&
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
            else if(newValue == UInt32.MaxValue &&
                    this.HasValidValue)
            {
                // The new value is invalid, but the existing one wasn't
                this.changeDirection = ChangeDirection.Unknown;
                this.hasValueChanged = true;
                this.hasChanged = true;
                this.hasValidValue = false;
                this.hasValue = false;
            }
            else if(newValue != UInt32.MaxValue &&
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

            // When a field goes from valid to invalid, MaxValue is stored, and later updates test
            // against it through HasValidValue.
            this.fieldValue = newValue;
        }

        // Shared instance representing a field with no instrument and no value.
        internal static UInt32Field Empty = new UInt32Field(null, 0, FieldId.NotSet);
    }
}

#pragma warning restore 1591
