/*
 * Defines message classes that move the same values between three forms: JSON text, generated
 * Protocol Buffers messages, and properties that hold nullable wrapper objects. For output,
 * ToString calls AsJson, and AsJson wraps the result of OutputAsJson in an object keyed by the
 * message's class name. For input, LoadFromJson consumes tokens from a shared JsonTextReader until
 * it reaches the object's closing brace, and LoadFromProtobuf copies fields that the generated
 * message reports as present. A property can be a null reference, which output omits, or a wrapper
 * built from null, which a JSON null or an absent protobuf field produces.
 */
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using Newtonsoft.Json;
using System.Globalization;
using System.IO;

namespace braredex.messages.order
{

    /// <summary>
    /// Carries a review status and a reviewing user id, and is the only class here that can also
    /// fill a protobuf builder.
    /// </summary>
    class EchoClientData : TTMessageType.ITTMessage
    {
        // properties
        public ReviewStatus ? review_status { get; set;}
        /// <summary>
        /// Stored as a wrapper rather than a plain ulong?, so a null reference (never set) stays
        /// distinct from a wrapper built from null (set to no value).
        /// </summary>
        public NullableUInt64 review_user_id { get; set;}

        // Functions
        override public string ToString()
        {
            // Returns the same wrapped JSON as AsJson, so logging or debugging an instance shows
            // its JSON form.
            return AsJson();
        }

        /// <summary>
        /// Builds the outer object around OutputAsJson, e.g. {"EchoClientData":
        /// {"review_status":2}}; the inner text has no class name, so only this wrapper tells
        /// readers which type it holds.
        /// </summary>
        override public string AsJson()
        {
            return "{\"EchoClientData\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads tokens one at a time and fills properties by the most recent property name. It
        /// returns at the first EndObject token it meets, which leaves the reader on this object's
        /// closing brace for the caller to continue from. If the stream ends first, the loop stops
        /// when Read returns false.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string name = string.Empty;
            // Records the depth on entry so that a StartObject at this depth can be told apart
            // from a nested object value below it.
            int depth = reader.Depth;
            while (reader.Read())
            {
                // On a property name, the name is kept and the reader moves on at once, so the
                // switch below sees that property's value token in the same pass.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }

                // Any token without a value, such as a start or end token, gives an empty string
                // here; only the numeric cases below parse it.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Integer and Float tokens both go through ulong.Parse; for example
                        // "review_user_id": 42 arrives as the text "42" and is stored as a wrapper
                        // holding 42.
                        if (name == "review_user_id")
                        {
                            this.review_user_id = new NullableUInt64((ulong?)ulong.Parse(value));
                            continue;
                        }
                        if (name == "review_status")
                        {
                            // The parsed number is cast to the enum by its numeric value, so
                            // "review_status": 2 becomes whatever ReviewStatus member has the
                            // value 2, even if no member has it.
                            this.review_status = (ReviewStatus?)ulong.Parse(value);
                            continue;
                        }
                        continue;

                    // An explicit JSON null clears the named field: review_user_id becomes a
                    // wrapper built from null and review_status becomes null, which OutputAsJson
                    // then omits.
                    case JsonToken.Null:
                        if (name == "review_user_id")
                        {
                            this.review_user_id = new NullableUInt64((ulong?)null);
                            continue;
                        }
                        if (name == "review_status")
                        {
                            this.review_status = (ReviewStatus?)null;
                            continue;
                        }
                        continue;
                    // Nested objects and arrays are consumed whole by Skip below, so the first
                    // EndObject that reaches this case closes the object being read.
                    case JsonToken.EndObject:
                        return;

                    // A StartObject at the entry depth is stepped into instead of skipped, so this
                    // method also works when called with the reader positioned just before this
                    // object's opening brace. Deeper objects are skipped whole, and their fields
                    // are not read.
                    case JsonToken.StartObject:
                        if (reader.Depth > depth)
                            reader.Skip();
                        break;

                    // Arrays carry no field of this message, so they are skipped whole; a property
                    // whose value is an array keeps whatever value it had.
                    case JsonToken.StartArray:
                        reader.Skip();
                        continue;
                }
            }
        }

        /// <summary>
        /// Writes only the properties whose reference is not null, in a fixed order, into a new
        /// string buffer, and returns the text of one object without the class-name wrapper.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
            jsonWriter.WriteStartObject();

            // The enum is written as its underlying number, matching the numeric form that
            // LoadFromJson parses back.
            if (review_status != null)
            {
                jsonWriter.WritePropertyName("review_status");
                jsonWriter.WriteValue((ulong)review_status);
            }

            // The check is on the wrapper reference only, so a wrapper built from null is still
            // written, through its conversion to ulong?.
            if (review_user_id != null)
            {
                jsonWriter.WritePropertyName("review_user_id");
                jsonWriter.WriteValue((ulong?)review_user_id);
            }

            jsonWriter.WriteEndObject();
            // The writer is not flushed explicitly; the buffer is read after WriteEndObject has
            // written the closing brace.
            return stringWriter.ToString();
        }

        /// <summary>
        /// Copies the two fields from the generated message; review_user_id is always replaced,
        /// review_status only when the message reports it as present.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.EchoClientData protoMsg)
        {
            // When the status is absent, review_status keeps whatever value it had before this
            // call rather than being cleared.
            if (protoMsg.HasReviewStatus)
            {
                this.review_status = (ReviewStatus?)protoMsg.ReviewStatus;
            }
            // Either branch assigns a new wrapper, so after this call review_user_id is never a
            // null reference and OutputAsJson always writes it.
            if (protoMsg.HasReviewUserId)
            {
                this.review_user_id = new NullableUInt64((ulong?)protoMsg.ReviewUserId);
            }
            else
            {
                this.review_user_id = new NullableUInt64((ulong?)null);
            }
        }

        /// <summary>
        /// Sets builder fields only for values that are present, so fields with no value keep
        /// whatever the builder already held. The caller supplies the builder and receives the
        /// built message.
        /// </summary>
        public galrotor.order.EchoClientData LoadToProtobuf(galrotor.order.EchoClientData.Builder builder)
        {
            if(this.review_status != null && this.review_status.HasValue)
            {
                // Converts between the two enums by numeric value, the same value that the JSON
                // form carries.
                builder.ReviewStatus = (galrotor.order.enums.ReviewStatus)this.review_status;
            }
            if (this.review_user_id != null && this.review_user_id.HasValue)
            {
                builder.ReviewUserId = this.review_user_id.Value.Value;
            }
            // Build turns the builder into the generated message and returns it.
            return builder.Build();
        }
    }

    /// <summary>
    /// Carries four decimal figures whose names pair a long_short value with a maximum and a raw
    /// variant; the code only stores and converts them and compares none of them.
    /// </summary>
    class ExceedsLongShort : TTMessageType.ITTMessage
    {
        // properties
        public NullableDecimal long_short { get; set;}
        /// <summary>
        /// All four figures use the same NullableDecimal wrapper, so each can be a null reference,
        /// a wrapper built from null, or a wrapper holding a number.
        /// </summary>
        public NullableDecimal max_long_short { get; set;}
        public NullableDecimal raw_long_short { get; set;}
        public NullableDecimal max_raw_long_short { get; set;}

        // Functions
        override public string ToString()
        {
            return AsJson();
        }

        override public string AsJson()
        {
            return "{\"ExceedsLongShort\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Unlike EchoClientData, every StartObject is skipped here, so the reader must already be
        /// on or past this object's opening brace when the method is called; otherwise the whole
        /// object would be skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }

                // Tokens that fall through every case, such as strings and booleans, are ignored,
                // and the loop reads on.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (name == "long_short")
                        {
                            // NumberStyles.Float accepts an exponent, so a number rendered as
                            // "1E-05" parses to 0.00001 instead of failing.
                            this.long_short = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_long_short")
                        {
                            this.max_long_short = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "raw_long_short")
                        {
                            this.raw_long_short = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_raw_long_short")
                        {
                            this.max_raw_long_short = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        // A numeric value under any other property name is ignored rather than
                        // treated as an error.
                        continue;

                    // An explicit JSON null stores a wrapper built from null, which OutputAsJson
                    // still writes because the reference is not null.
                    case JsonToken.Null:
                        if (name == "long_short")
                        {
                            this.long_short = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_long_short")
                        {
                            this.max_long_short = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "raw_long_short")
                        {
                            this.raw_long_short = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_raw_long_short")
                        {
                            this.max_raw_long_short = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        continue;

                    case JsonToken.EndObject:
                        return;

                    // Skip consumes the nested object up to its closing brace, and break drops
                    // back into the read loop; fields inside the nested object are not assigned.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        continue;
                }
            }
        }

        /// <summary>
        /// Emits the four figures in declaration order, leaving out any whose reference is null, so
        /// an empty instance yields {}.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
            jsonWriter.WriteStartObject();

            if (long_short != null)
            {
                jsonWriter.WritePropertyName("long_short");
                jsonWriter.WriteValue((decimal?)long_short);
            }

            if (max_long_short != null)
            {
                jsonWriter.WritePropertyName("max_long_short");
                jsonWriter.WriteValue((decimal?)max_long_short);
            }

            if (raw_long_short != null)
            {
                jsonWriter.WritePropertyName("raw_long_short");
                jsonWriter.WriteValue((decimal?)raw_long_short);
            }

            if (max_raw_long_short != null)
            {
                jsonWriter.WritePropertyName("max_raw_long_short");
                jsonWriter.WriteValue((decimal?)max_raw_long_short);
            }

            jsonWriter.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// Each field is replaced in both branches, so after this call all four references are
        /// non-null and OutputAsJson writes all four keys, with absent ones converted from wrappers
        /// built from null.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsLongShort protoMsg)
        {
            if (protoMsg.HasLongShort)
            {
                this.long_short = new NullableDecimal((decimal?)protoMsg.LongShort);
            }
            else
            {
                this.long_short = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxLongShort)
            {
                this.max_long_short = new NullableDecimal((decimal?)protoMsg.MaxLongShort);
            }
            else
            {
                this.max_long_short = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasRawLongShort)
            {
                this.raw_long_short = new NullableDecimal((decimal?)protoMsg.RawLongShort);
            }
            else
            {
                this.raw_long_short = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxRawLongShort)
            {
                this.max_raw_long_short = new NullableDecimal((decimal?)protoMsg.MaxRawLongShort);
            }
            else
            {
                this.max_raw_long_short = new NullableDecimal((decimal?)null);
            }
        }
    }

    /// <summary>
    /// Holds a max_credit figure and a cost figure, both as nullable decimal wrappers; no
    /// comparison between them is made here.
    /// </summary>
    class ExceedsMaxCredit : TTMessageType.ITTMessage
    {
        // properties
        public NullableDecimal max_credit { get; set;}
        public NullableDecimal cost { get; set;}

        // Functions
        override public string ToString()
        {
            return AsJson();
        }

        override public string AsJson()
        {
            return "{\"ExceedsMaxCredit\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Follows the same token loop as the other classes: numbers and nulls are assigned by the
        /// last property name, nested objects and arrays are skipped, and the first EndObject ends
        /// the read.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (name == "max_credit")
                        {
                            // For example "max_credit": 2.5 becomes a wrapper holding 2.5m; a
                            // later repeat of the same key replaces it, because each assignment
                            // builds a new wrapper.
                            this.max_credit = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "cost")
                        {
                            this.cost = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        continue;

                    case JsonToken.Null:
                        if (name == "max_credit")
                        {
                            this.max_credit = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "cost")
                        {
                            this.cost = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        continue;

                    case JsonToken.EndObject:
                        return;

                    // Skipping every StartObject means the caller must already have consumed this
                    // object's own opening brace.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        continue;
                }
            }
        }

        /// <summary>
        /// With only max_credit set, AsJson produces {"ExceedsMaxCredit": {"max_credit":...}}, and
        /// no cost key appears at all.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
            jsonWriter.WriteStartObject();

            if (max_credit != null)
            {
                jsonWriter.WritePropertyName("max_credit");
                jsonWriter.WriteValue((decimal?)max_credit);
            }

            if (cost != null)
            {
                jsonWriter.WritePropertyName("cost");
                jsonWriter.WriteValue((decimal?)cost);
            }

            jsonWriter.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// Both fields are overwritten, so no value from before the call survives, and each present
        /// protobuf field is converted to decimal through the nullable cast.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsMaxCredit protoMsg)
        {
            if (protoMsg.HasMaxCredit)
            {
                this.max_credit = new NullableDecimal((decimal?)protoMsg.MaxCredit);
            }
            else
            {
                this.max_credit = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasCost)
            {
                this.cost = new NullableDecimal((decimal?)protoMsg.Cost);
            }
            else
            {
                this.cost = new NullableDecimal((decimal?)null);
            }
        }
    }

    /// <summary>
    /// Carries a position, its maximum, and raw versions of both as decimal wrappers, with the same
    /// JSON and protobuf handling as ExceedsMaxInstrumentPosition.
    /// </summary>
    class ExceedsMaxFamilyPosition : TTMessageType.ITTMessage
    {
        // properties
        public NullableDecimal position { get; set;}
        public NullableDecimal max_position { get; set;}
        public NullableDecimal raw_position { get; set;}
        public NullableDecimal max_raw_position { get; set;}

        // Functions
        override public string ToString()
        {
            return AsJson();
        }

        override public string AsJson()
        {
            return "{\"ExceedsMaxFamilyPosition\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The property names it accepts are position, max_position, raw_position and
        /// max_raw_position; any other numeric key is read past without effect.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (name == "position")
                        {
                            // Integer values also go through decimal.Parse, so "position": 10 is
                            // stored as 10m and written back as a decimal.
                            this.position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_position")
                        {
                            this.max_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "raw_position")
                        {
                            this.raw_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_raw_position")
                        {
                            this.max_raw_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        continue;

                    case JsonToken.Null:
                        if (name == "position")
                        {
                            this.position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_position")
                        {
                            this.max_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "raw_position")
                        {
                            this.raw_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_raw_position")
                        {
                            this.max_raw_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        continue;

                    case JsonToken.EndObject:
                        return;

                    // The reader must already be inside this object, since any StartObject token
                    // met here, including one at the entry depth, is skipped whole.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        continue;
                }
            }
        }

        /// <summary>
        /// Keys appear in the order position, max_position, raw_position, max_raw_position, for
        /// whichever references are not null.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
            jsonWriter.WriteStartObject();

            if (position != null)
            {
                jsonWriter.WritePropertyName("position");
                jsonWriter.WriteValue((decimal?)position);
            }

            if (max_position != null)
            {
                jsonWriter.WritePropertyName("max_position");
                jsonWriter.WriteValue((decimal?)max_position);
            }

            if (raw_position != null)
            {
                jsonWriter.WritePropertyName("raw_position");
                jsonWriter.WriteValue((decimal?)raw_position);
            }

            if (max_raw_position != null)
            {
                jsonWriter.WritePropertyName("max_raw_position");
                jsonWriter.WriteValue((decimal?)max_raw_position);
            }

            jsonWriter.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// Replaces all four properties from the generated message, so values read earlier from
        /// JSON are discarded, whether or not the message has them.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsMaxFamilyPosition protoMsg)
        {
            if (protoMsg.HasPosition)
            {
                this.position = new NullableDecimal((decimal?)protoMsg.Position);
            }
            else
            {
                this.position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxPosition)
            {
                this.max_position = new NullableDecimal((decimal?)protoMsg.MaxPosition);
            }
            else
            {
                this.max_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasRawPosition)
            {
                this.raw_position = new NullableDecimal((decimal?)protoMsg.RawPosition);
            }
            else
            {
                this.raw_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxRawPosition)
            {
                this.max_raw_position = new NullableDecimal((decimal?)protoMsg.MaxRawPosition);
            }
            else
            {
                this.max_raw_position = new NullableDecimal((decimal?)null);
            }
        }
    }

    /// <summary>
    /// Same four decimal fields and the same conversion rules as ExceedsMaxFamilyPosition; only the
    /// class name in the AsJson wrapper and the source protobuf type differ.
    /// </summary>
    class ExceedsMaxInstrumentPosition : TTMessageType.ITTMessage
    {
        // properties
        public NullableDecimal position { get; set;}
        public NullableDecimal max_position { get; set;}
        public NullableDecimal raw_position { get; set;}
        public NullableDecimal max_raw_position { get; set;}

        // Functions
        override public string ToString()
        {
            return AsJson();
        }

        override public string AsJson()
        {
            return "{\"ExceedsMaxInstrumentPosition\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Stops at the first EndObject that reaches the switch; if it never comes, the method
        /// returns quietly when the reader runs out of tokens.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (name == "position")
                        {
                            // An empty or non-numeric value never gets here, because only Integer
                            // and Float tokens reach decimal.Parse.
                            this.position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_position")
                        {
                            this.max_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "raw_position")
                        {
                            this.raw_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        if (name == "max_raw_position")
                        {
                            this.max_raw_position = new NullableDecimal((decimal?)decimal.Parse(value, NumberStyles.Float));
                            continue;
                        }
                        continue;

                    case JsonToken.Null:
                        if (name == "position")
                        {
                            this.position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_position")
                        {
                            this.max_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "raw_position")
                        {
                            this.raw_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        if (name == "max_raw_position")
                        {
                            this.max_raw_position = new NullableDecimal((decimal?)null);
                            continue;
                        }
                        continue;

                    case JsonToken.EndObject:
                        return;

                    // After Skip the reader sits on the nested object's closing brace, and the
                    // next Read continues with this object's next property.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        continue;
                }
            }
        }

        /// <summary>
        /// The string writer is local to each call, so every call returns fresh text and shares no
        /// buffer with other instances.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter);
            jsonWriter.WriteStartObject();

            if (position != null)
            {
                jsonWriter.WritePropertyName("position");
                jsonWriter.WriteValue((decimal?)position);
            }

            if (max_position != null)
            {
                jsonWriter.WritePropertyName("max_position");
                jsonWriter.WriteValue((decimal?)max_position);
            }

            if (raw_position != null)
            {
                jsonWriter.WritePropertyName("raw_position");
                jsonWriter.WriteValue((decimal?)raw_position);
            }

            if (max_raw_position != null)
            {
                jsonWriter.WritePropertyName("max_raw_position");
                jsonWriter.WriteValue((decimal?)max_raw_position);
            }

            jsonWriter.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// After this call every property is a non-null wrapper, either holding the message's value
        /// or built from null when the message lacks that field.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsMaxInstrumentPosition protoMsg)
        {
            if (protoMsg.HasPosition)
            {
                this.position = new NullableDecimal((decimal?)protoMsg.Position);
            }
            else
            {
                this.position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxPosition)
            {
                this.max_position = new NullableDecimal((decimal?)protoMsg.MaxPosition);
            }
            else
            {
                this.max_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasRawPosition)
            {
                this.raw_position = new NullableDecimal((decimal?)protoMsg.RawPosition);
            }
            else
            {
                this.raw_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxRawPosition)
            {
                this.max_raw_position = new NullableDecimal((decimal?)protoMsg.MaxRawPosition);
            }
            else
            {
                this.max_raw_position = new NullableDecimal((decimal?)null);
            }
        }
    }

}
