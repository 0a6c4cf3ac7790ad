/*
 * Two message classes hold order data and convert it between three forms: in-memory properties,
 * JSON text through the Newtonsoft streaming reader and writer, and galrotor.autotools protobuf
 * messages. LoadFromJson walks tokens, choosing by token type and then by the last property name
 * seen, and hands nested objects to the nested class's own LoadFromJson on the same reader.
 * OutputAsJson writes only members that are set and splices in each nested object's own
 * OutputAsJson text. The protobuf methods copy fields one by one, building nested messages through
 * their own builders.
 */
using System;

namespace braredex
{
    namespace messages
    {
        namespace autotools
        {
            #region Class AseOrderLeg
            
            /// <summary>
            /// Leg of an order: an optional order type plus optional native and aggregator
            /// sub-objects, any of which may be absent.
            /// </summary>
            internal class AseOrderLeg : TTMessageType.ITTMessage
            {
                #region Getters / Setters
                
                public AutotoolOrderType? type { get; set; }
                public NativeAseOrderLeg native { get; set; }
                public AseOrder aggregator { get; set; }
                
                #endregion
                
                #region Methods
                
                public override string ToString()
                {
                    // ToString gives the wrapped AsJson form, not the bare object.
                    return this.AsJson();
                }
                
                public override string AsJson()
                {
                    // The outer "AseOrderLeg" key matches none of the property names LoadFromJson
                    // handles, so LoadFromJson reads the bare OutputAsJson form.
                    return "{\"AseOrderLeg\": " + this.OutputAsJson() + "}";
                }
                
                /// <summary>
                /// Expects the reader to sit on this object's StartObject; the first Read then
                /// lands on the first property name. If StartObject were the first token read, the
                /// empty property name would reach the default branch and the whole object would be
                /// skipped. Returns at the first EndObject it reaches; the reader is passed by ref
                /// so the caller resumes after it.
                /// </summary>
                public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
                {
                    // Keeps the last property name across iterations, so a value is matched to the
                    // name that preceded it.
                    string _propertyName = String.Empty;
                    while (reader.Read())
                    {
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                        {
                            _propertyName = reader.Value.ToString();
                            // Moves from the name to its value token so the switch below sees the
                            // value.
                            reader.Read();
                        }

                        // Null tokens and StartObject carry no value, giving an empty string here.
                        string _value = reader.Value != null ? reader.Value.ToString() : "";

                        switch (reader.TokenType)
                        {
                            case Newtonsoft.Json.JsonToken.Integer:
                            case Newtonsoft.Json.JsonToken.Float:
                                switch (_propertyName)
                                {
                                    case "type":
                                        // The number is parsed from its text form as an unsigned
                                        // 64-bit value and cast to the enum, e.g. 2 becomes "2",
                                        // then 2UL, then AutotoolOrderType 2.
                                        this.type = (AutotoolOrderType) UInt64.Parse(_value);
                                        break;
                                }
                                break;
                            // An explicit JSON null clears the member, unlike an absent property,
                            // which leaves it untouched.
                            case Newtonsoft.Json.JsonToken.Null:
                                switch (_propertyName)
                                {
                                    case "type":
                                        this.type = null;
                                        break;
                                    case "native":
                                        this.native = null;
                                        break;
                                    case "aggregator":
                                        this.aggregator = null;
                                        break;
                                }
                                break;
                            default:
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                                {
                                    // Ends this object only; nested objects consume their own
                                    // EndObject inside their LoadFromJson call.
                                    return;
                                }
                                else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    switch (_propertyName)
                                    {
                                        case "native":
                                            // Nested objects are always created fresh, replacing
                                            // any earlier instance.
                                            this.native = new NativeAseOrderLeg();
                                            this.native.LoadFromJson(ref reader);
                                            break;
                                        case "aggregator":
                                            this.aggregator = new AseOrder();
                                            this.aggregator.LoadFromJson(ref reader);
                                            break;
                                        default:
                                            // Objects under unknown names are skipped whole so
                                            // their inner EndObject cannot end this loop early.
                                            reader.Skip();
                                            break;
                                    }
                                }
                                else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                                {
                                    // No member here is an array, so arrays are skipped whole.
                                    reader.Skip();
                                }
                                break;
                        }
                    }
                }
                
                /// <summary>
                /// Emits only set members; an unset type or a null sub-object leaves its key out,
                /// e.g. {"type":2} when only type is set.
                /// </summary>
                public override string OutputAsJson()
                {
                    System.IO.StringWriter _stringWriter = new System.IO.StringWriter();
                    Newtonsoft.Json.JsonTextWriter _jsonWriter = new Newtonsoft.Json.JsonTextWriter(_stringWriter);

                    _jsonWriter.WriteStartObject();

                    if (this.type.HasValue)
                    {
                        _jsonWriter.WritePropertyName("type");
                        _jsonWriter.WriteValue((UInt64)this.type);
                    }

                    if (this.native != null)
                    {
                        _jsonWriter.WritePropertyName("native");
                        // Raw insertion puts the nested JSON in unescaped, as an object rather
                        // than a quoted string.
                        _jsonWriter.WriteRawValue(this.native.OutputAsJson());
                    }

                    if (this.aggregator != null)
                    {
                        _jsonWriter.WritePropertyName("aggregator");
                        _jsonWriter.WriteRawValue(this.aggregator.OutputAsJson());
                    }

                    _jsonWriter.WriteEndObject();

                    return _stringWriter.ToString();
                }
                
                /// <summary>
                /// Fields missing from the protobuf message leave the current values in place, so
                /// loading into a reused instance keeps old data for them.
                /// </summary>
                public void LoadFromProtobuf(galrotor.autotools.AseOrderLeg protoMsg)
                {
                    if (protoMsg.HasType)
                    {
                        // Enum values map across by number between the protobuf enum and the local
                        // one.
                        this.type = (AutotoolOrderType) protoMsg.Type;
                    }

                    if (protoMsg.HasNative)
                    {
                        this.native = new NativeAseOrderLeg();
                        this.native.LoadFromProtobuf(protoMsg.Native);
                    }

                    if (protoMsg.HasAggregator)
                    {
                        this.aggregator = new AseOrder();
                        this.aggregator.LoadFromProtobuf(protoMsg.Aggregator);
                    }
                }
                
                /// <summary>
                /// The caller's builder is filled and built; fields it already holds stay unless
                /// overwritten here.
                /// </summary>
                public galrotor.autotools.AseOrderLeg LoadToProtobuf(galrotor.autotools.AseOrderLeg.Builder builder)
                {
                    if (this.type != null)
                    {
                        if (this.type.HasValue)
                        {
                            builder.Type = (galrotor.autotools.AutotoolOrderType) this.type;
                        }
                    }
                    if (this.native != null)
                    {
                        // Each nested message is built from a new builder of its own type and then
                        // assigned whole.
                        builder.Native = this.native.LoadToProtobuf(builder.Native.CreateBuilderForType());
                    }
                    if (this.aggregator != null)
                    {
                        builder.Aggregator = this.aggregator.LoadToProtobuf(builder.Aggregator.CreateBuilderForType());
                    }

                    return builder.Build();
                }
                
                #endregion
            }
            
            #endregion

            #region Class AutotoolOrder

            /// <summary>
            /// Order keyed by an optional string, with an optional type and optional native and ase
            /// sub-objects.
            /// </summary>
            internal class AutotoolOrder : TTMessageType.ITTMessage
            {
                #region Getters / Setters

                /// <summary>
                /// Wrapper that can hold a null string while itself being non-null; JSON null and a
                /// missing protobuf key both produce such a wrapper.
                /// </summary>
                public NullableString key { get; set; }
                public AutotoolOrderType? type { get; set; }
                public NativeOrder native { get; set; }
                public AseOrder ase { get; set; }
                
                #endregion
                
                #region Methods
                
                public override string ToString()
                {
                    return this.AsJson();
                }
                
                public override string AsJson()
                {
                    return "{\"AutotoolOrder\": " + this.OutputAsJson() + "}";
                }
                
                /// <summary>
                /// Same token walk as AseOrderLeg's reader, with a string-valued key added; it has
                /// the same StartObject precondition and returns at the first EndObject.
                /// </summary>
                public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
                {
                    string _propertyName = String.Empty;
                    while (reader.Read())
                    {
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                        {
                            _propertyName = reader.Value.ToString();
                            reader.Read();
                        }

                        string _value = reader.Value != null ? reader.Value.ToString() : "";

                        switch (reader.TokenType)
                        {
                            case Newtonsoft.Json.JsonToken.String:
                                // String tokens under any other name are ignored.
                                switch (_propertyName)
                                {
                                    case "key":
                                        this.key = new NullableString(_value);
                                        break;
                                }
                                break;
                            case Newtonsoft.Json.JsonToken.Integer:
                            case Newtonsoft.Json.JsonToken.Float:
                                switch (_propertyName)
                                {
                                    case "type":
                                        this.type = (AutotoolOrderType) UInt64.Parse(_value);
                                        break;
                                }
                                break;
                            case Newtonsoft.Json.JsonToken.Null:
                                switch (_propertyName)
                                {
                                    case "key":
                                        // An explicit null key becomes a wrapper around null
                                        // rather than a null reference, so OutputAsJson still
                                        // emits a key entry.
                                        this.key = new NullableString(null);
                                        break;
                                    case "type":
                                        this.type = null;
                                        break;
                                    case "native":
                                        this.native = null;
                                        break;
                                    case "ase":
                                        this.ase = null;
                                        break;
                                }
                                break;
                            default:
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                                {
                                    return;
                                }
                                else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    switch (_propertyName)
                                    {
                                        // The nested load shares this reader; afterwards the
                                        // property name still reads "native" until the next
                                        // PropertyName token replaces it.
                                        case "native":
                                            this.native = new NativeOrder();
                                            this.native.LoadFromJson(ref reader);
                                            break;
                                        case "ase":
                                            this.ase = new AseOrder();
                                            this.ase.LoadFromJson(ref reader);
                                            break;
                                        default:
                                            // Unknown nested objects are skipped so their contents
                                            // cannot be taken for this order's fields.
                                            reader.Skip();
                                            break;
                                    }
                                }
                                else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                                {
                                    reader.Skip();
                                }
                                break;
                        }
                    }
                }
                
                public override string OutputAsJson()
                {
                    System.IO.StringWriter _stringWriter = new System.IO.StringWriter();
                    Newtonsoft.Json.JsonTextWriter _jsonWriter = new Newtonsoft.Json.JsonTextWriter(_stringWriter);

                    _jsonWriter.WriteStartObject();

                    // Tests the wrapper reference, not its contents, so a wrapper holding null
                    // still writes the key.
                    if (this.key != null)
                    {
                        _jsonWriter.WritePropertyName("key");
                        // The string value comes from the wrapper's conversion to String.
                        _jsonWriter.WriteValue((String) this.key);
                    }

                    // Type is written as its unsigned numeric value, matching what LoadFromJson
                    // parses back.
                    if (this.type.HasValue)
                    {
                        _jsonWriter.WritePropertyName("type");
                        _jsonWriter.WriteValue((UInt64)this.type);
                    }

                    if (this.native != null)
                    {
                        _jsonWriter.WritePropertyName("native");
                        // Nested native order JSON is spliced in raw, so it appears as an object.
                        _jsonWriter.WriteRawValue(this.native.OutputAsJson());
                    }

                    if (this.ase != null)
                    {
                        _jsonWriter.WritePropertyName("ase");
                        _jsonWriter.WriteRawValue(this.ase.OutputAsJson());
                    }

                    _jsonWriter.WriteEndObject();

                    return _stringWriter.ToString();
                }
                
                public void LoadFromProtobuf(galrotor.autotools.AutotoolOrder protoMsg)
                {
                    // Unlike the other fields, key is always reassigned: a missing key yields a
                    // wrapper around null, never leaving an old key in place.
                    if (protoMsg.HasKey)
                    {
                        this.key = new NullableString(protoMsg.Key);
                    }
                    else
                    {
                        this.key = new NullableString(null);
                    }

                    if (protoMsg.HasType)
                    {
                        // A missing type keeps whatever type was already set.
                        this.type = (AutotoolOrderType) protoMsg.Type;
                    }

                    if (protoMsg.HasNative)
                    {
                        // A fresh NativeOrder is filled only when the message carries one.
                        this.native = new NativeOrder();
                        this.native.LoadFromProtobuf(protoMsg.Native);
                    }

                    if (protoMsg.HasAse)
                    {
                        this.ase = new AseOrder();
                        this.ase.LoadFromProtobuf(protoMsg.Ase);
                    }
                }
                
                /// <summary>
                /// Copies set members into the caller's builder and returns the built message.
                /// </summary>
                public galrotor.autotools.AutotoolOrder LoadToProtobuf(galrotor.autotools.AutotoolOrder.Builder builder)
                {
                    // A wrapper holding no value leaves the protobuf key unset rather than writing
                    // an empty string.
                    if (this.key != null && this.key.HasValue)
                    {
                        builder.Key = this.key.Value;
                    }
                    if (this.type != null)
                    {
                        if (this.type.HasValue)
                        {
                            // Casts by numeric value into the protobuf enum.
                            builder.Type = (galrotor.autotools.AutotoolOrderType) this.type;
                        }
                    }
                    if (this.native != null)
                    {
                        // The native sub-message is built through a builder of its own type, then
                        // assigned.
                        builder.Native = this.native.LoadToProtobuf(builder.Native.CreateBuilderForType());
                    }
                    if (this.ase != null)
                    {
                        // The ase sub-message is built the same way, from a new builder of its own
                        // type.
                        builder.Ase = this.ase.LoadToProtobuf(builder.Ase.CreateBuilderForType());
                    }

                    // Build produces the finished message from everything set on the builder,
                    // including fields it held before this call.
                    return builder.Build();
                }
                
                #endregion
            }
            
            #endregion
        }
    }
}
