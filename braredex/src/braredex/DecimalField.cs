/*
 * Tracks one decimal field of an instrument, using decimal.MaxValue to stand for a missing value.
 * Each applied value updates flags for validity and change, and a direction when both the old and
 * new values are real. ApplyOther copies another field through the same path, so both entry points
 * produce the same flags.
 */
namespace braredex
{
  public class DecimalField : TypedField<decimal>
  {
    #region Public properties

    #endregion

    internal DecimalField() : base() { }

    internal DecimalField(
        Instrument instrument, 
        uint depthLevel, 
        FieldId fieldId) : base(instrument, depthLevel, fieldId, 0, decimal.MaxValue) { }

    internal void ApplyOther(DecimalField other)
    {
      // A source with no value becomes the MaxValue marker, so this field turns invalid too
      // instead of copying the source's stale number.
      ApplyValue(other.hasValue ? other.fieldValue : decimal.MaxValue);
    }

    internal void ApplyValue(decimal newValue)
    {      
      // There are four cases, chosen by whether the new value is the marker and whether a valid
      // value is already held. The first case returns early and leaves fieldValue, changeDirection
      // and hasChanged untouched.
      if (newValue == decimal.MaxValue && !HasValidValue)
      {
        //it is a new NaN value so no change
        hasValueChanged = false;
        hasValidValue = false;
        hasValue = false;        
        return;
      }
      else if (newValue == decimal.MaxValue && HasValidValue)
      {
        //was a valid value now changing to nan
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasValidValue = false;
        hasValue = false;
        hasChanged = true;
      }
      else if (newValue != decimal.MaxValue && !HasValidValue)
      {
        //initial value
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasValidValue = true;
        hasValue = true;
        hasChanged = true;
      }
      else //new value is valid
      {
        // Example: with 10.50 held, 10.75 gives Up and 10.25 gives Down, while 10.50 gives
        // NoChange and clears both changed flags.
        if (fieldValue < newValue)
        {
          changeDirection = ChangeDirection.Up;
          hasValueChanged = true;
          hasValidValue = true;
          hasValue = true;
          hasChanged = true;
        }
        else if (fieldValue > newValue)
        {
          changeDirection = ChangeDirection.Down;
          hasValueChanged = true;
          hasValidValue = true;
          hasValue = true;
          hasChanged = true;
        }
        else if (fieldValue == newValue)
        {
          //no change in valid value
          changeDirection = ChangeDirection.NoChange;
          hasValueChanged = false;
          hasValidValue = true;
          hasValue = true;
          hasChanged = false;
        }
      }

      // In the valid-to-marker case this stores MaxValue, so the field's value afterwards is the
      // missing-value marker.
      fieldValue = newValue;
    }

    internal static DecimalField Empty = new DecimalField(null, 0, FieldId.NotSet);
  }
}
