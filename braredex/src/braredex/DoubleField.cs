/*
 * Tracks one double field of an instrument, using NaN to stand for a missing value. Each applied
 * value updates flags for validity and change, and a direction when both the old and new values
 * are real. ApplyOther copies another field through the same path, so both entry points produce
 * the same flags.
 */
namespace braredex
{
  public class DoubleField : TypedField<double>
  {
    #region Public properties

    #endregion

    internal DoubleField() : base() { }

    internal DoubleField(
        Instrument instrument, 
        uint depthLevel, 
        FieldId fieldId) : base(instrument, depthLevel, fieldId, 0, double.NaN) { }

    internal void ApplyOther(DoubleField other)
    {
      // A source with no value becomes NaN, so this field turns invalid too instead of copying the
      // source's stale number.
      ApplyValue(other.hasValue ? other.fieldValue : double.NaN);
    }

    internal void ApplyValue(double newValue)
    {      
      // double.IsNaN is needed because NaN compares unequal to everything, itself included, so an
      // == test would never match the marker. The first case returns early and leaves fieldValue
      // and changeDirection untouched.
      if (double.IsNaN(newValue) && !HasValidValue)
      {
        //it is a new NaN value so no change
        hasValueChanged = false;
        hasValidValue = false;
        hasValue = false;        
        return;
      }
      else if (double.IsNaN(newValue) && HasValidValue)
      {
        //was a valid value now changing to nan
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasValidValue = false;
        hasValue = false;
        hasChanged = true;
      }
      else if (!double.IsNaN(newValue) && !HasValidValue)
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
        // Example: with 1.5 held, 2.0 gives Up and 1.0 gives Down, while 1.5 gives NoChange and
        // clears both changed flags.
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

      // In the valid-to-NaN case this stores NaN, so the field's value afterwards is the
      // missing-value marker.
      fieldValue = newValue;
    }

    internal static DoubleField Empty = new DoubleField(null, 0, FieldId.NotSet);
  }
}
