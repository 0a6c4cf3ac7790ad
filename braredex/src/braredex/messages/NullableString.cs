/*
 * Wraps a string and records whether it was assigned. Converting from any string, null included,
 * marks it set, while the parameterless constructor does not.
 */
using Newtonsoft.Json;

namespace braredex.messages
{
    [JsonConverter(typeof(NullableConverter))]
    class NullableString : NullableObj
    {
        internal string Value
        {
            get { return internalData_; }
            set { isSet_ = true; internalData_ = value; }
        }

        internal bool HasValue
        {
            // Unlike the set-versus-unset state, this only checks for a non-null string, so a
            // wrapper set to null reports false.
            get { return internalData_ != null; }
        }

        public static implicit operator string(NullableString obj)
        {
            return (obj != null) ? obj.Value : null;
        }

        public static implicit operator NullableString(string value)
        {
            return new NullableString(value);
        }

        internal NullableString(string value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        internal NullableString() { }

        private string internalData_;

        public override object ValueAsObject
        {
            get { return internalData_; }
        }

        public override string ToString()
        {
            // A wrapper set to null yields null here, not "", because internalData_ is returned
            // directly.
            if (WasSet)
                return internalData_;
            else
                return "";
        }
    }
}
