/*
 * Generic base that stores one typed value for a field and exposes it. The change flags and depth
 * are inherited from Field and are set by the update methods of subclasses.
 */
namespace braredex
{
    public class TypedField<FieldType> : Field
    {
        protected FieldType fieldValue;

        protected TypedField()
        {
        }

        internal TypedField(Instrument instrument, uint depthLevel, FieldId fieldId, uint detailedDepthLevel, FieldType initialValue)
            : base(instrument, depthLevel, fieldId, detailedDepthLevel)
        {
            fieldValue = initialValue;
        }

        internal TypedField(Instrument instrument, uint depthLevel, FieldId fieldId, FieldType initialValue)
            : base(instrument, depthLevel, fieldId)
        {
            fieldValue = initialValue;
        }

        public override string FormattedValue
        {
            get { return HasValue ? fieldValue.ToString() : ""; }
        }

        /// <summary>
        /// Returns the stored value even when HasValue is false, such as the initial value, while
        /// FormattedValue gives empty text in that case.
        /// </summary>
        public FieldType Value
        {
            get { return fieldValue; }
        }

        /// <summary>
        /// Moves the field to a new depth and sets its change flags, so the existing value is
        /// reported at the new depth.
        /// </summary>
        internal void ForceUpdate(uint depthLevel, uint detailedDepthLevel)
        {
            this.depthLevel = depthLevel;
            this.detailedDepthLevel = detailedDepthLevel;
            // A field without a value only moves to the new depth, and its flags stay as they
            // were.
            if (HasValue)
            {
                hasValueChanged = true;
                hasChanged = true;
            }
        }
    }
}
