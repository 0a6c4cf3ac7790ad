/*
 * Wraps a nullable int together with whether it was ever assigned, so three states can be told
 * apart: unset, set to null, and set to a number. ToString renders them as "", "null" and the
 * digits, and JSON goes through NullableConverterI32.
 */
using Newtonsoft.Json;

namespace braredex.messages
{
    [JsonConverter(typeof(NullableConverterI32))]
    class NullableInt32 : NullableObj
    {
        /// <summary>
        /// Does not touch isSet_, which is how the unset state arises.
        /// </summary>
        internal NullableInt32() { }

        internal int? Value {
            get { return internalData_; }
            set { isSet_ = true; internalData_ = value; }
        }

        internal bool HasValue {
            get { return internalData_.HasValue; }
        }

        public static implicit operator int?(NullableInt32 obj)
        {
            return (obj != null) ? obj.Value : null;
        }

        /// <summary>
        /// Assigning a null int? still marks the wrapper as set, so it then prints "null" rather
        /// than "".
        /// </summary>
        public static implicit operator NullableInt32(int? value)
        {
            return new NullableInt32(value);
        }

        public static explicit operator NullableInt32(long? value)
        {
            return new NullableInt32((int?) value);
        }

        internal NullableInt32(int? value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        private int? internalData_;

        public override object ValueAsObject {
            get { return internalData_; }
        }

        public override string ToString()
        {
            if (internalData_.HasValue)
                return internalData_.ToString();
            if (isSet_)
                return "null";
            return "";
        }
    }
}
