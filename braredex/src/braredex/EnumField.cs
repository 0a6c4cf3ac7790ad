/*
 * Holds one enum-typed field of an instrument and records, when a value is applied, whether it
 * arrived or changed; enum values are compared only for inequality, so any change is marked
 * Unknown.
 */
using System;

namespace braredex
{
  public class EnumField<T> : TypedField<T>
    where T : struct, IComparable, IConvertible, IFormattable
  {
    #region Public properties


    #endregion

    internal EnumField() : base() { }

    internal EnumField(
        Instrument instrument, 
        uint depthLevel, 
        FieldId fieldId, 
        T defaultValue = default(T)) : base(instrument, depthLevel, fieldId, defaultValue)
    {
    }

    internal void ApplyOther(EnumField<T> other)
    {
      ApplyValue(other.fieldValue);
    }

    internal void ApplyValue(T newValue)
    {
      // This tests hasValue, so the first value sets every flag and is stored even if it equals
      // the default passed to the constructor.
      if (!hasValue)
      {
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasChanged = true;
        hasValidValue = true;
        hasValue = true;
        fieldValue = newValue;

        return;
      }

      //has value is valid
      if (fieldValue.CompareTo(newValue) != 0)
      {
        changeDirection = ChangeDirection.Unknown;
        hasValueChanged = true;
        hasChanged = true;
        hasValidValue = true;
        hasValue = true;
      }

      fieldValue = newValue;
    }
    internal static EnumField<T> Empty = new EnumField<T>(null, 0, FieldId.NotSet);
  }
}
