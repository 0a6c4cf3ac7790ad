/*
 * Holds one text field of an instrument and updates its change flags when a new string arrives,
 * treating null and the empty string as no value while the field has none. Direction is only ever
 * Unknown or NoChange.
 */
namespace braredex
{
    public class StringField : TypedField<string>
    {
        internal static StringField Empty = new StringField(null, 0, 0, FieldId.NotSet);

        internal StringField(Instrument instrument, uint depthLevel, uint detailedDepthLevel, FieldId fieldId)
            : base(instrument, depthLevel, fieldId, detailedDepthLevel, string.Empty)
        {
        }

        internal StringField(Instrument instrument, uint depthLevel, FieldId fieldId)
            : base(instrument, depthLevel, fieldId, string.Empty)
        {
        }

        //
        // Internal User Facing Functions
        //
        internal void ApplyOther(StringField other)
        {
            // Copies the other field's stored string even when that field has no value.
            ApplyValue(other.fieldValue);
        }

        internal void ApplyValue(string newValue)
        {
            // Null or empty input on a field without a valid value clears every flag and sets
            // direction to NoChange.
            if ((((newValue == string.Empty) || (newValue == null))) && !HasValidValue)
            {
                fieldValue = ServiceUtils.s(newValue, string.Empty);
                changeDirection = ChangeDirection.NoChange;
                hasValueChanged = false;
                hasChanged = false;
                hasValidValue = false;
                hasValue = false;
            }
            else if (!HasValidValue)
            {
                fieldValue = ServiceUtils.s(newValue, string.Empty);
                changeDirection = ChangeDirection.Unknown;
                hasValueChanged = true;
                hasValidValue = true;
                hasValue = true;
                hasChanged = true;
            }
            else
            {
                // Once the field is valid, any differing string, including null or empty, sets the
                // change flags and keeps the field valid. An equal string leaves the flags as they
                // were.
                if (fieldValue != newValue)
                {
                    changeDirection = ChangeDirection.Unknown;
                    hasValueChanged = true;
                    hasValidValue = true;
                    hasValue = true;
                    hasChanged = true;
                }

                fieldValue = ServiceUtils.s(newValue, string.Empty);
            }
        }
    }
}
