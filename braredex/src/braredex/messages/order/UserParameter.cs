/*
 * Holds one custom order parameter as nullable properties and moves it between three forms: JSON
 * read token by token in LoadFromJson, compact JSON written by OutputAsJson (wrapped by AsJson and
 * ToString), and a galrotor.order.UserParameter protobuf message read by LoadFromProtobuf and
 * built by LoadToProtobuf. The properties are the only state, and every load writes into the same
 * instance in place, so anything a load does not assign survives from earlier use. LoadFromJson
 * assigns only the properties that appear in its input, while LoadFromProtobuf clears most absent
 * ones. Floating values are held as decimal, and UUIDs and bytes are held as text, all converted
 * at the protobuf boundary.
 */
namespace braredex.messages.order
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using braredex;
    using braredex.util;

    /// <summary>
    /// A typed custom order parameter. It is expected to carry one of the v_ value fields, chosen
    /// by type and subtype, along with its name and optional display or FIX identifiers. It maps
    /// both to JSON and to the order protocol-buffer message.
    /// </summary>
    internal class UserParameter : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Written to JSON whenever the reference is not null, while LoadToProtobuf also requires
        /// HasValue before copying it to the builder.
        /// </summary>
        public NullableString name { get; set; }
        /// <summary>
        /// A plain nullable enum, so JSON stores it as its number, and it maps to the protobuf enum
        /// by a numeric cast in both directions.
        /// </summary>
        public UserDataType? type { get; set; }
        /// <summary>
        /// Read from a JSON number with UInt32.Parse, so a negative value or one above 4294967295
        /// throws instead of being stored.
        /// </summary>
        public NullableUInt32 subtype { get; set; }
        /// <summary>
        /// Held as decimal although the protobuf field is a double, so it is converted on every
        /// load from a message and every build of one, and an extreme value can lose digits or
        /// fail.
        /// </summary>
        public NullableDecimal v_double { get; set; }
        /// <summary>
        /// Also decimal here while the protobuf field is a float, so a protobuf round trip passes
        /// it through two conversions.
        /// </summary>
        public NullableDecimal v_float { get; set; }
        public NullableInt32 v_int32 { get; set; }
        public NullableInt64 v_int64 { get; set; }
        public NullableUInt32 v_uint32 { get; set; }
        public NullableUInt64 v_uint64 { get; set; }
        public bool? v_bool { get; set; }
        public NullableString v_string { get; set; }
        /// <summary>
        /// Holds the text from decoding the protobuf bytes as UTF-8, not the raw bytes. From JSON
        /// it takes the string as given.
        /// </summary>
        public NullableString v_bytes { get; set; }
        /// <summary>
        /// Holds a GUID in string form. ApiUtils converts it to and from the two 64-bit halves of
        /// the protobuf Uuid.
        /// </summary>
        public NullableString v_uuid { get; set; }
        public NullableInt32 v_sint32 { get; set; }
        public NullableInt64 v_sint64 { get; set; }
        public NullableUInt32 v_fixed32 { get; set; }
        public NullableUInt64 v_fixed64 { get; set; }
        public NullableInt32 v_sfixed32 { get; set; }
        public NullableInt64 v_sfixed64 { get; set; }
        /// <summary>
        /// Unsigned 64-bit and parsed with UInt64.Parse from JSON, so a negative number throws.
        /// </summary>
        public NullableUInt64 v_timestamp { get; set; }
        /// <summary>
        /// Decimal here but double in the protobuf message. LoadToProtobuf shows how the conversion
        /// rounds.
        /// </summary>
        public NullableDecimal v_price { get; set; }
        public NullableUInt32 fix_field_id { get; set; }
        public NullableString display_name { get; set; }
        /// <summary>
        /// A plain array where null and empty are treated alike on output: neither writes an
        /// a_string property or adds any protobuf entries.
        /// </summary>
        public string[] a_string { get; set; }

        /// <summary>
        /// Sentinel values: NotSet is -2, Unknown is -1, and InvalidFixFieldId is 0.
        /// </summary>
        internal enum Defaults
        {
            NotSet = -2,
            Unknown = -1,
            InvalidFixFieldId = 0
        }

        /// <summary>
        /// Gives the same wrapped JSON as AsJson, so logging an instance shows every non-null
        /// field.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Nests the object under a UserParameter key, for example {"UserParameter": {"name":"x"}}.
        /// LoadFromJson does not unwrap this key: it would see the inner object as a nested value
        /// and skip it whole.
        /// </summary>
        public override string AsJson()
        {
            return "{\"UserParameter\": " + this.OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads one JSON object and returns at its EndObject. Each value is routed by the last
        /// property name seen and by the token kind. A value whose kind doesn't match the expected
        /// field type is ignored, for example v_bool sent as a string.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The reader must already be on or past this object's StartObject. If it sits before
            // it, the first Read lands on StartObject, the default branch skips the whole object,
            // and no field is set. pName keeps the last property name from one iteration to the
            // next, and it starts empty so nothing matches before a name is read.
            string pName = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // Steps past the property name so the following switch reads the value token.
                    pName = reader.Value.ToString();
                    // Now needs to be advanced beyond property name
                    reader.Read();
                }
                // Tokens that carry no value, such as Null, StartObject or EndObject, give an
                // empty string here, and the branches below never parse it.
                string strVal = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    // A String token fills only the five text properties. A string under any other
                    // name, such as "5" quoted for v_int32, is ignored, and that field keeps its
                    // value.
                    case JsonToken.String:
                        if (pName.CompareTo("name") == 0)
                        {
                            name = strVal;
                        }
                        else if (pName.CompareTo("v_string") == 0)
                        {
                            v_string = strVal;
                        }
                        else if (pName.CompareTo("v_bytes") == 0)
                        {
                            v_bytes = strVal;
                        }
                        else if (pName.CompareTo("v_uuid") == 0)
                        {
                            v_uuid = strVal;
                        }
                        else if (pName.CompareTo("display_name") == 0)
                        {
                            display_name = strVal;
                        }
                        break;
                    // Only v_bool accepts a Boolean token. true or false sent under any other
                    // property name changes nothing.
                    case JsonToken.Boolean:
                        if (pName.CompareTo("v_bool") == 0)
                        {
                            // Newtonsoft reports JSON booleans with .NET's ToString form, "True"
                            // or "False", which Boolean.Parse accepts.
                            v_bool = Boolean.Parse(strVal);
                        }
                        break;
                    // Integer and Float tokens share one path, so a fractional number sent for an
                    // integer field, such as 1.5 for v_int32, reaches Int32.Parse and throws
                    // FormatException.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (pName.CompareTo("v_uint64") == 0)
                        {
                            // Parse throws on a negative or out-of-range number, so malformed
                            // input stops the whole load instead of setting a default.
                            v_uint64 = UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_fixed64") == 0)
                        {
                            v_fixed64 = UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_timestamp") == 0)
                        {
                            v_timestamp = UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("subtype") == 0)
                        {
                            subtype = UInt32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_uint32") == 0)
                        {
                            v_uint32 = UInt32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_fixed32") == 0)
                        {
                            v_fixed32 = UInt32.Parse(strVal);
                        }
                        else if (pName.CompareTo("fix_field_id") == 0)
                        {
                            fix_field_id = UInt32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_int32") == 0)
                        {
                            // v_int32, v_sint32 and v_sfixed32 all go through Int32.Parse, so a
                            // value outside -2147483648 to 2147483647 throws OverflowException.
                            v_int32 = Int32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_sint32") == 0)
                        {
                            v_sint32 = Int32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_sfixed32") == 0)
                        {
                            v_sfixed32 = Int32.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_int64") == 0)
                        {
                            // The three signed 64-bit fields share Int64.Parse, so a JSON integer
                            // beyond the long range throws OverflowException.
                            v_int64 = Int64.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_sint64") == 0)
                        {
                            v_sint64 = Int64.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_sfixed64") == 0)
                        {
                            v_sfixed64 = Int64.Parse(strVal);
                        }
                        else if (pName.CompareTo("type") == 0)
                        {
                            // The type arrives as a number and is cast to UserDataType without a
                            // range check.
                            type = (UserDataType)UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("v_double") == 0)
                        {
                            // v_double and v_float are held as decimal in this class.
                            // NumberStyles.Float allows exponent notation, and a value beyond
                            // decimal's range throws OverflowException.
                            v_double = Decimal.Parse(strVal, System.Globalization.NumberStyles.Float);
                        }
                        else if (pName.CompareTo("v_float") == 0)
                        {
                            // An Integer token such as 5 works here too, because Decimal.Parse
                            // accepts a plain whole number and gives 5m.
                            v_float = Decimal.Parse(strVal, System.Globalization.NumberStyles.Float);
                        }
                        else if (pName.CompareTo("v_price") == 0)
                        {
                            v_price = Decimal.Parse(strVal, System.Globalization.NumberStyles.Float);
                        }
                        break;
                    // An explicit JSON null clears the named field, unlike an absent property,
                    // which leaves the field untouched. a_string has no branch here, so
                    // "a_string": null keeps any array already held.
                    case JsonToken.Null:
                        if (pName.CompareTo("name") == 0)
                        {
                            name = (String)null;
                        }
                        else if (pName.CompareTo("v_string") == 0)
                        {
                            v_string = (String)null;
                        }
                        else if (pName.CompareTo("v_bytes") == 0)
                        {
                            v_bytes = (String)null;
                        }
                        else if (pName.CompareTo("v_uuid") == 0)
                        {
                            v_uuid = (String)null;
                        }
                        else if (pName.CompareTo("display_name") == 0)
                        {
                            display_name = (String)null;
                        }
                        else if (pName.CompareTo("v_bool") == 0)
                        {
                            v_bool = (Boolean?)null;
                        }
                        else if (pName.CompareTo("v_uint64") == 0)
                        {
                            v_uint64 = (UInt64?)null;
                        }
                        else if (pName.CompareTo("v_fixed64") == 0)
                        {
                            v_fixed64 = (UInt64?)null;
                        }
                        else if (pName.CompareTo("v_timestamp") == 0)
                        {
                            v_timestamp = (UInt64?)null;
                        }
                        else if (pName.CompareTo("subtype") == 0)
                        {
                            subtype = (UInt32?)null;
                        }
                        else if (pName.CompareTo("v_uint32") == 0)
                        {
                            v_uint32 = (UInt32?)null;
                        }
                        else if (pName.CompareTo("v_fixed32") == 0)
                        {
                            v_fixed32 = (UInt32?)null;
                        }
                        else if (pName.CompareTo("fix_field_id") == 0)
                        {
                            fix_field_id = (UInt32?)null;
                        }
                        else if (pName.CompareTo("v_int32") == 0)
                        {
                            v_int32 = (Int32?)null;
                        }
                        else if (pName.CompareTo("v_sint32") == 0)
                        {
                            v_sint32 = (Int32?)null;
                        }
                        else if (pName.CompareTo("v_sfixed32") == 0)
                        {
                            v_sfixed32 = (Int32?)null;
                        }
                        else if (pName.CompareTo("v_int64") == 0)
                        {
                            v_int64 = (Int64?)null;
                        }
                        else if (pName.CompareTo("v_sint64") == 0)
                        {
                            v_sint64 = (Int64?)null;
                        }
                        else if (pName.CompareTo("v_sfixed64") == 0)
                        {
                            v_sfixed64 = (Int64?)null;
                        }
                        else if (pName.CompareTo("type") == 0)
                        {
                            type = (UserDataType?)null;
                        }
                        else if (pName.CompareTo("v_double") == 0)
                        {
                            v_double = (Decimal?)null;
                        }
                        else if (pName.CompareTo("v_float") == 0)
                        {
                            v_float = (Decimal?)null;
                        }
                        else if (pName.CompareTo("v_price") == 0)
                        {
                            v_price = (Decimal?)null;
                        }
                        break;
                    // Reached for structural tokens and for any token kind not handled above.
                    // Anything other than the three kinds checked below passes without effect.
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            // Returning here leaves the reader on this object's EndObject, so a
                            // caller reading an enclosing structure continues from the next token.
                            return;
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            // Skip moves to the matching EndObject. Properties inside a nested
                            // object are therefore never taken as fields of this one, and the
                            // nested EndObject can't end this method early.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Only a_string is read from arrays, and any other array is skipped
                            // whole. Non-string items inside a_string are dropped. An empty JSON
                            // array gives an empty a_string, not null.
                            if (pName.CompareTo("a_string") == 0)
                            {
                                var values = new List<String>();
                                // Loops until the EndArray, reading first on each pass, so the
                                // StartArray token itself is never taken as an item.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // A false Read means the input has ended. The loop stops with
                                    // the items gathered so far, and the outer loop then ends
                                    // without ever reaching an EndObject.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.String)
                                    {
                                        String val = reader.Value.ToString();
                                        values.Add(val);
                                    }

                                }
                                // a_string is replaced, never appended to, so a repeated a_string
                                // property keeps only its last array.
                                a_string = values.ToArray();
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fields are written in a fixed order, and null members are left out. An empty a_string is
        /// omitted as well, so reading it back gives null instead of an empty array.
        /// </summary>
        public override string OutputAsJson()
        {
            // The writer uses Newtonsoft's default formatting, so the result is compact JSON with
            // no indentation.
            var sw = new StringWriter();
            var jtw = new JsonTextWriter(sw);

            // LoadFromJson matches properties by name, so reading back does not depend on the
            // order written below.
            jtw.WriteStartObject();
            {
                if (name != null)
                {
                    jtw.WritePropertyName("name");
                    jtw.WriteValue((String)name);
                }

                if (type.HasValue)
                {
                    jtw.WritePropertyName("type");
                    // The type is written as its number so LoadFromJson can cast it back.
                    jtw.WriteValue((UInt64)type.Value);
                }

                if (subtype != null)
                {
                    jtw.WritePropertyName("subtype");
                    jtw.WriteValue((UInt32?)subtype);
                }

                // Decimals are written as JSON numbers. When read back by LoadFromJson they arrive
                // as Integer or Float tokens and pass through Decimal.Parse.
                if (v_double != null)
                {
                    jtw.WritePropertyName("v_double");
                    jtw.WriteValue((Decimal?)v_double);
                }

                if (v_float != null)
                {
                    jtw.WritePropertyName("v_float");
                    jtw.WriteValue((Decimal?)v_float);
                }

                if (v_int32 != null)
                {
                    jtw.WritePropertyName("v_int32");
                    jtw.WriteValue((Int32?)v_int32);
                }

                if (v_int64 != null)
                {
                    jtw.WritePropertyName("v_int64");
                    jtw.WriteValue((Int64?)v_int64);
                }

                if (v_uint32 != null)
                {
                    jtw.WritePropertyName("v_uint32");
                    jtw.WriteValue((UInt32?)v_uint32);
                }

                if (v_uint64 != null)
                {
                    jtw.WritePropertyName("v_uint64");
                    jtw.WriteValue((UInt64?)v_uint64);
                }

                // Written as a JSON true or false, the form LoadFromJson's Boolean case expects.
                if (v_bool.HasValue)
                {
                    jtw.WritePropertyName("v_bool");
                    jtw.WriteValue(v_bool);
                }

                if (v_string != null)
                {
                    jtw.WritePropertyName("v_string");
                    jtw.WriteValue((String)v_string);
                }

                if (v_bytes != null)
                {
                    jtw.WritePropertyName("v_bytes");
                    jtw.WriteValue((String)v_bytes);
                }

                // v_bytes and v_uuid are written as plain strings, exactly as held, with no UTF-8
                // or GUID conversion.
                if (v_uuid != null)
                {
                    jtw.WritePropertyName("v_uuid");
                    jtw.WriteValue((String)v_uuid);
                }

                if (v_sint32 != null)
                {
                    jtw.WritePropertyName("v_sint32");
                    jtw.WriteValue((Int32?)v_sint32);
                }

                if (v_sint64 != null)
                {
                    jtw.WritePropertyName("v_sint64");
                    jtw.WriteValue((Int64?)v_sint64);
                }

                if (v_fixed32 != null)
                {
                    jtw.WritePropertyName("v_fixed32");
                    jtw.WriteValue((UInt32?)v_fixed32);
                }

                if (v_fixed64 != null)
                {
                    jtw.WritePropertyName("v_fixed64");
                    jtw.WriteValue((UInt64?)v_fixed64);
                }

                if (v_sfixed32 != null)
                {
                    jtw.WritePropertyName("v_sfixed32");
                    jtw.WriteValue((Int32?)v_sfixed32);
                }

                if (v_sfixed64 != null)
                {
                    jtw.WritePropertyName("v_sfixed64");
                    jtw.WriteValue((Int64?)v_sfixed64);
                }

                if (v_timestamp != null)
                {
                    jtw.WritePropertyName("v_timestamp");
                    jtw.WriteValue((UInt64?)v_timestamp);
                }

                if (v_price != null)
                {
                    jtw.WritePropertyName("v_price");
                    jtw.WriteValue((Decimal?)v_price);
                }

                if (fix_field_id != null)
                {
                    jtw.WritePropertyName("fix_field_id");
                    jtw.WriteValue((UInt32?)fix_field_id);
                }

                if (display_name != null)
                {
                    jtw.WritePropertyName("display_name");
                    jtw.WriteValue((String)display_name);
                }

                if (a_string != null && a_string.Length > 0)
                {
                    jtw.WritePropertyName("a_string");
                    jtw.WriteStartArray();
                    foreach (String val in a_string)
                    {
                        // A null entry becomes a JSON null, which LoadFromJson drops when it reads
                        // the array back, so the round trip returns fewer items.
                        jtw.WriteValue(val);
                    }
                    jtw.WriteEndArray();
                }
            }
            jtw.WriteEndObject();
            // Returns only the inner object. AsJson adds the UserParameter wrapper.
            return sw.ToString();
        }

        /// <summary>
        /// Copies a protobuf UserParameter into this object. Most fields are reset to null when
        /// absent, so the result matches the message rather than any earlier state. Type, v_bool
        /// and a_string are the exceptions: they are only assigned when present, so values from a
        /// previous load can remain.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.UserParameter protoMsg)
        {
            // A null protoMsg throws NullReferenceException at this first access, before any
            // property has changed.
            if (protoMsg.HasName)
            {
                name = protoMsg.Name;
            }
            else
            {
                name = (String)null;
            }
            // With no else branch, a message without a type keeps the type held before. The cast
            // maps the protobuf enum by number, the reverse of the cast in LoadToProtobuf.
            if (protoMsg.HasType)
            {
                type = (UserDataType)protoMsg.Type;
            }
            if (protoMsg.HasSubtype)
            {
                subtype = protoMsg.Subtype;
            }
            else
            {
                subtype = (UInt32?)null;
            }
            if (protoMsg.HasVDouble)
            {
                // Converting a double to decimal throws OverflowException for values beyond
                // decimal's range, and for NaN or infinity. It keeps about 15 significant digits.
                v_double = (Decimal)protoMsg.VDouble;
            }
            else
            {
                v_double = (Decimal?)null;
            }
            if (protoMsg.HasVFloat)
            {
                // A float converts to decimal with at most 7 significant digits, so 0.1f becomes
                // exactly 0.1m. NaN or infinity throws OverflowException.
                v_float = (Decimal)protoMsg.VFloat;
            }
            else
            {
                v_float = (Decimal?)null;
            }
            // Integer fields copy straight across in both directions, with no range change between
            // the protobuf value and the property.
            if (protoMsg.HasVInt32)
            {
                v_int32 = protoMsg.VInt32;
            }
            else
            {
                v_int32 = (Int32?)null;
            }
            if (protoMsg.HasVInt64)
            {
                v_int64 = protoMsg.VInt64;
            }
            else
            {
                v_int64 = (Int64?)null;
            }
            if (protoMsg.HasVUint32)
            {
                v_uint32 = protoMsg.VUint32;
            }
            else
            {
                v_uint32 = (UInt32?)null;
            }
            if (protoMsg.HasVUint64)
            {
                v_uint64 = protoMsg.VUint64;
            }
            else
            {
                v_uint64 = (UInt64?)null;
            }
            if (protoMsg.HasVBool)
            {
                v_bool = protoMsg.VBool;
            }
            if (protoMsg.HasVString)
            {
                v_string = protoMsg.VString;
            }
            else
            {
                v_string = (String)null;
            }
            if (protoMsg.HasVBytes)
            {
                // The bytes are decoded as UTF-8 and stored as the text. LoadToProtobuf
                // always writes v_bytes back as UTF-8 bytes of that text.
                v_bytes = System.Text.Encoding.UTF8.GetString(protoMsg.VBytes.ToByteArray());
            }
            else
            {
                v_bytes = (String)null;
            }
            if (protoMsg.HasVUuid)
            {
                // The UUID travels as two 64-bit halves and is held here as a GUID string.
                ulong hi = protoMsg.VUuid.Hi;
                ulong lo = protoMsg.VUuid.Lo;
                v_uuid = ApiUtils.GetGuid(hi, lo).ToString();
            }
            else
            {
                v_uuid = (String)null;
            }
            if (protoMsg.HasVSint32)
            {
                v_sint32 = protoMsg.VSint32;
            }
            else
            {
                v_sint32 = (Int32?)null;
            }
            if (protoMsg.HasVSint64)
            {
                v_sint64 = protoMsg.VSint64;
            }
            else
            {
                v_sint64 = (Int64?)null;
            }
            if (protoMsg.HasVFixed32)
            {
                v_fixed32 = protoMsg.VFixed32;
            }
            else
            {
                v_fixed32 = (UInt32?)null;
            }
            if (protoMsg.HasVFixed64)
            {
                v_fixed64 = protoMsg.VFixed64;
            }
            else
            {
                v_fixed64 = (UInt64?)null;
            }
            if (protoMsg.HasVSfixed32)
            {
                v_sfixed32 = protoMsg.VSfixed32;
            }
            else
            {
                v_sfixed32 = (Int32?)null;
            }
            if (protoMsg.HasVSfixed64)
            {
                v_sfixed64 = protoMsg.VSfixed64;
            }
            else
            {
                v_sfixed64 = (Int64?)null;
            }
            if (protoMsg.HasVTimestamp)
            {
                v_timestamp = protoMsg.VTimestamp;
            }
            else
            {
                v_timestamp = (UInt64?)null;
            }
            if (protoMsg.HasVPrice)
            {
                // Uses the same double-to-decimal conversion as v_double, so a VPrice of 101.25
                // becomes 101.25m, and a NaN price throws.
                v_price = (Decimal)protoMsg.VPrice;
            }
            else
            {
                v_price = (Decimal?)null;
            }
            if (protoMsg.HasFixFieldId)
            {
                fix_field_id = protoMsg.FixFieldId;
            }
            else
            {
                fix_field_id = (UInt32?)null;
            }
            if (protoMsg.HasDisplayName)
            {
                display_name = protoMsg.DisplayName;
            }
            else
            {
                display_name = (String)null;
            }
            // An empty repeated field leaves a_string untouched rather than clearing it.
            if (protoMsg.AStringCount > 0)
            {
                var values = new List<String>();
                // The entries go into a new array, so the property does not share the message's
                // list.
                foreach (String val in protoMsg.AStringList)
                {
                    values.Add(val);
                }
                a_string = values.ToArray();
            }
        }

        /// <summary>
        /// Fills the given builder from the non-null fields and builds the message. Fields already
        /// set on the builder and not overwritten here carry through into the result.
        /// </summary>
        public galrotor.order.UserParameter LoadToProtobuf(galrotor.order.UserParameter.Builder builder)
        {
            // Both checks are needed: the reference test covers a missing wrapper, and HasValue
            // covers a wrapper holding no value.
            if (this.name != null && this.name.HasValue)
            {
                builder.Name = this.name.Value;
            }
            // Type is set only when a value is held. The cast to the protobuf enum goes by number,
            // as in LoadFromProtobuf.
            UserDataType? user_data_type = type;
            if (user_data_type != null && this.type.HasValue)
            {
                builder.Type = (galrotor.order.UserDataType)this.type.Value;
            }
            if (this.subtype != null && this.subtype.HasValue)
            {
                builder.Subtype = this.subtype.Value.Value;
            }
            if (this.v_double != null && this.v_double.HasValue)
            {
                // Decimal to double can lose precision. For example, 0.1m becomes the nearest
                // double, 0.1000000000000000055…
                builder.VDouble = (Double)(Decimal)this.v_double.Value.Value;
            }
            if (this.v_float != null && this.v_float.HasValue)
            {
                // Narrowing to float keeps about 7 significant digits, so 1.23456789m is sent as
                // roughly 1.234568.
                builder.VFloat = (Single)(Decimal)this.v_float.Value.Value;
            }
            // Integer fields are copied as they are, with no numeric conversion on the way to the
            // builder.
            if (this.v_int32 != null && this.v_int32.HasValue)
            {
                builder.VInt32 = this.v_int32.Value.Value;
            }
            if (this.v_int64 != null && this.v_int64.HasValue)
            {
                builder.VInt64 = this.v_int64.Value.Value;
            }
            if (this.v_uint32 != null && this.v_uint32.HasValue)
            {
                builder.VUint32 = this.v_uint32.Value.Value;
            }
            if (this.v_uint64 != null && this.v_uint64.HasValue)
            {
                builder.VUint64 = this.v_uint64.Value.Value;
            }
            // v_bool is an ordinary bool?, so HasValue alone decides whether VBool is set. A held
            // false is sent as false, not left out.
            bool? nullable = this.v_bool;
            if (nullable.HasValue)
            {
                bool? nullable1 = nullable;
                if (nullable1.HasValue)
                {
                    builder.VBool = nullable1.Value;
                }
            }
            if (this.v_string != null && this.v_string.HasValue)
            {
                builder.VString = this.v_string.Value;
            }
            if (this.v_bytes != null && this.v_bytes.HasValue)
            {
                // The string is encoded as UTF-8, so v_bytes travels as the bytes of its text.
                builder.VBytes = Google.ProtocolBuffers.ByteString.CopyFromUtf8((String)this.v_bytes);
            }
            if (this.v_uuid != null && this.v_uuid.HasValue)
            {
                // A new Uuid builder is made on each call, so no halves carry over from an earlier
                // conversion.
                galrotor.order.Uuid.Builder builder1 = galrotor.order.Uuid.CreateBuilder();
                // Both halves start at zero and are filled through the ref parameters of
                // GetGuidHiLo.
                ulong num = new ulong();
                ulong num1 = new ulong();
                // Splits the GUID string into the hi and lo halves, the reverse of the GetGuid
                // call used when loading from protobuf.
                ApiUtils.GetGuidHiLo((String)this.v_uuid, ref num, ref num1);
                builder1.SetHi(num);
                builder1.SetLo(num1);
                // Build gives the finished Uuid message that becomes the VUuid field.
                builder.VUuid = builder1.Build();
            }
            if (this.v_sint32 != null && this.v_sint32.HasValue)
            {
                builder.VSint32 = this.v_sint32.Value.Value;
            }
            if (this.v_sint64 != null && this.v_sint64.HasValue)
            {
                builder.VSint64 = this.v_sint64.Value.Value;
            }
            if (this.v_fixed32 != null && this.v_fixed32.HasValue)
            {
                builder.VFixed32 = this.v_fixed32.Value.Value;
            }
            if (this.v_fixed64 != null && this.v_fixed64.HasValue)
            {
                builder.VFixed64 = this.v_fixed64.Value.Value;
            }
            if (this.v_sfixed32 != null && this.v_sfixed32.HasValue)
            {
                builder.VSfixed32 = this.v_sfixed32.Value.Value;
            }
            if (this.v_sfixed64 != null && this.v_sfixed64.HasValue)
            {
                builder.VSfixed64 = this.v_sfixed64.Value.Value;
            }
            if (this.v_timestamp != null && this.v_timestamp.HasValue)
            {
                builder.VTimestamp = this.v_timestamp.Value.Value;
            }
            if (this.v_price != null && this.v_price.HasValue)
            {
                // Same narrowing as v_double: 101.25m is exact in binary and arrives as 101.25,
                // while 0.1m arrives as the nearest double.
                builder.VPrice = (Double)(Decimal)this.v_price.Value.Value;
            }
            if (this.fix_field_id != null && this.fix_field_id.HasValue)
            {
                builder.FixFieldId = this.fix_field_id.Value.Value;
            }
            if (this.display_name != null && this.display_name.HasValue)
            {
                builder.DisplayName = this.display_name.Value;
            }
            // An empty array adds nothing. Entries are only appended, so items already on the
            // builder stay ahead of these.
            if (this.a_string != null && this.a_string.Length > 0)
            {
                String[] strArrays = this.a_string;
                for (int i = 0; i < (int)strArrays.Length; i++)
                {
                    // Items are added in array order. Null entries are passed to the builder as
                    // they are.
                    builder.AddAString(strArrays[i]);
                }
            }
            // Only fields holding values were set above, so an instance with every field null
            // gives whatever the builder already held.
            return builder.Build();
        }
    }
}
