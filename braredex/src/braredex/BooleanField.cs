/*
 * Holds one boolean field of an instrument and records, when a value is applied, that the field
 * became valid or changed; a boolean change has no direction, so it is always marked Unknown.
 */
namespace braredex
{
  public class BooleanField : TypedField<bool>
  {
    #region Public properties

    #endregion

    internal BooleanField(
        Instrument instrument, 
        uint depthLevel, 
        FieldId fieldId) : base(instrument, depthLevel, fieldId, 0, false)
    {
    }
    internal void ApplyOther(BooleanField other)
    {
      ApplyValue(other.fieldValue);
    }

    /// <summary>
    /// The first value sets every flag even if it equals the stored default. After that, flags are
    /// set only when the value differs, and an equal value leaves them as they were rather than
    /// clearing them.
    /// </summary>
    internal void ApplyValue(bool newValue)
    {
      if (!HasValidValue)
      {
        fieldValue = newValue;

        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasValidValue = true;
        hasValue = true;
        hasChanged = true;

        return;
      }

      //has value is valid
      if (fieldValue != newValue)
      {
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasValidValue = true;
        hasValue = true;
        hasChanged = true;
      }
      fieldValue = newValue;
    }

    internal static DoubleField Empty = new DoubleField(null, 0, FieldId.NotSet);
  }
}
