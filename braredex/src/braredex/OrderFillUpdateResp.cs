/*
 * Holds the optional fields of an OrderFillUpdateResp message and converts it to and from JSON
 * with Newtonsoft.Json's streaming reader and writer. LoadFromJson walks the tokens in a single
 * loop. It remembers the last property name and dispatches on the value's token type, so a
 * property is set only when its JSON type matches its expected kind. OutputAsJson writes back only
 * the properties that are set, as a bare object. AsJson and ToString wrap that body under the
 * class name. Entries of fills_grp are read and written through FillsGrp's own LoadFromJson and
 * OutputAsJson.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace braredex
{
    // start order messages
    namespace messages.order
    {

            /// <summary>
            /// ORDER_FILL_UPDATE_RESP
            /// </summary>
            internal class OrderFillUpdateResp : TTMessageType.ITTMessage
            {
                /// <summary>
                /// Every property is nullable. A property whose key never appears while loading
                /// keeps its previous value. An explicit JSON null stores a wrapper built from
                /// null, or a plain null for bool? and enum properties, instead of leaving the
                /// property untouched.
                /// </summary>
                public NullableString order_id { get; set; }
                public NullableString appl_id { get; set; }
                /// <summary>
                /// Filled only from an Integer or Float token through UInt64.Parse. A string token
                /// under this key matches no branch and is dropped.
                /// </summary>
                public NullableUInt64 cl_ord_id { get; set; }
                public NullableString request_id { get; set; }
                public NullableUInt64 account_id { get; set; }
                public NullableUInt64 connection_id { get; set; }
                /// <summary>
                /// Enum-typed properties such as this one travel as plain numbers. OutputAsJson
                /// writes the enum as a UInt64, and the loader's numeric branch casts the parsed
                /// number back, so the two methods agree on the wire form.
                /// </summary>
                public OrderSource? source { get; set; }
                public MarketId? market_id { get; set; }
                public NullableUInt64 user_id { get; set; }
                public NullableUInt64 time_sent { get; set; }
                public OrderFillUpdateStatus? status { get; set; }
                public RejectSource? reject_source { get; set; }
                public NullableString text { get; set; }
                public NullableUInt64 broker_id { get; set; }
                public NullableUInt64 order_sequence { get; set; }
                public NullableUInt64 original_order_sequence { get; set; }
                public NullableUInt64 original_leg_fill_sequence { get; set; }
                public NullableString text_tt { get; set; }
                /// <summary>
                /// The bool? properties are set from Boolean tokens only and set to null by a JSON
                /// null. A string such as "true" under these keys is ignored.
                /// </summary>
                public bool? confirmed { get; set; }
                public NullableString staged_order_id { get; set; }
                public NullableUInt64 staged_account_id { get; set; }
                public bool? mock { get; set; }
                public NullableUInt64 instrument_id { get; set; }
                public NullableString display_text { get; set; }
                public NullableString text_c { get; set; }
                public NullableString exec_id { get; set; }
                public NullableString unique_exec_id { get; set; }
                public NullableString prev_exec_id { get; set; }
                public NullableString prev_unique_exec_id { get; set; }
                public NullableUInt64 recv_exch_seq { get; set; }
                public NullableString trading_venue_trade_id_code { get; set; }
                public bool? post_trade_settle_info { get; set; }
                /// <summary>
                /// last_px and released_qty are the only decimal properties. They are parsed with
                /// NumberStyles.Float so that exponent forms are accepted.
                /// </summary>
                public NullableDecimal last_px { get; set; }
                public NullableString clearing_account { get; set; }
                public bool? staged_order_indicator { get; set; }
                public NullableString text_a { get; set; }
                public NullableString text_b { get; set; }
                public NullableDecimal released_qty { get; set; }
                /// <summary>
                /// Stays null until a fills_grp array is read. An empty JSON array yields a
                /// zero-length array. OutputAsJson omits the key for both null and empty, so an
                /// empty array written and read back comes out as null.
                /// </summary>
                public FillsGrp[] fills_grp { get; set; }
                public ReviewStatus? review_status { get; set; }
                public NullableUInt64 review_user_id { get; set; }
                public NullableUInt64 order_stimulus_received_algo { get; set; }
                public bool? clear_staged_order_id { get; set; }
                public NullableString fixadapter_comp_id { get; set; }

                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    // Delegates to AsJson, so the text includes the class-name wrapper and the
                    // whole JSON is rebuilt on every call.
                    return AsJson();
                }

                /// <summary>
                /// Retreives a string that represents the current object in JSON format
                /// </summary>
                public override string AsJson()
                {
                    // Places the bare object from OutputAsJson as the value of a single key named
                    // after the class. For example, a message with only order_id set to A1 gives
                    // {"OrderFillUpdateResp": {"order_id":"A1"}}. LoadFromJson reads the bare
                    // inner object, not this wrapped form.
                    return "{\"OrderFillUpdateResp\": " + OutputAsJson() + "}";
                }



                /// <summary>
                /// Fills this instance from the shared reader, which is passed by ref and also used
                /// by FillsGrp.LoadFromJson. On return the reader sits on the EndObject that closed
                /// this object, or at the end of input if none came. The reader must already be on
                /// or inside this object's opening brace, because any StartObject this loop reads
                /// is treated as a nested value and skipped whole.
                /// </summary>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    // Holds the most recent property name and keeps it across value tokens until
                    // the next PropertyName replaces it. It starts empty, so no key matches before
                    // the first name is read.
                    String marker = String.Empty;
                    // Read returns false at the end of input, which ends the loop quietly even if
                    // the closing brace never arrived.
                    while (reader.Read())
                    {
                        // A PropertyName token only updates marker. The same pass then handles the
                        // value that follows, so each key-value pair takes one iteration.
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            marker = reader.Value.ToString();
                            // Advances from the name to its value so the switch sees the value
                            // token. For {"mock": true}, marker becomes mock and this Read lands
                            // on the Boolean token.
                            reader.Read();
                        }
                        // Every value is turned into a string first and reparsed for its field.
                        // Tokens with no value, such as Null or StartArray, give the empty string
                        // here.
                        String value = (reader.Value == null) ? "" : reader.Value.ToString();
                        // Dispatches on the JSON type first and on the key second. A value whose
                        // type does not fit its key, such as a string under cl_ord_id or a number
                        // under order_id, finds no branch and is dropped silently.
                        switch (reader.TokenType)
                        {
                            case JsonToken.String:
                                // Keys are compared with case-sensitive ordinal string equality,
                                // so Order_Id would not match this branch.
                                if (marker == "order_id")
                                {
                                    // The string is stored as given. An empty string "" becomes a
                                    // wrapper around an empty value rather than being treated as
                                    // absent.
                                    this.order_id = new NullableString(value);
                                }
                                else if (marker == "appl_id")
                                {
                                    this.appl_id = new NullableString(value);
                                }
                                else if (marker == "request_id")
                                {
                                    this.request_id = new NullableString(value);
                                }
                                else if (marker == "text")
                                {
                                    this.text = new NullableString(value);
                                }
                                else if (marker == "text_tt")
                                {
                                    this.text_tt = new NullableString(value);
                                }
                                else if (marker == "staged_order_id")
                                {
                                    this.staged_order_id = new NullableString(value);
                                }
                                else if (marker == "display_text")
                                {
                                    this.display_text = new NullableString(value);
                                }
                                else if (marker == "text_c")
                                {
                                    this.text_c = new NullableString(value);
                                }
                                else if (marker == "exec_id")
                                {
                                    this.exec_id = new NullableString(value);
                                }
                                else if (marker == "unique_exec_id")
                                {
                                    this.unique_exec_id = new NullableString(value);
                                }
                                else if (marker == "prev_exec_id")
                                {
                                    this.prev_exec_id = new NullableString(value);
                                }
                                else if (marker == "prev_unique_exec_id")
                                {
                                    this.prev_unique_exec_id = new NullableString(value);
                                }
                                else if (marker == "trading_venue_trade_id_code")
                                {
                                    this.trading_venue_trade_id_code = new NullableString(value);
                                }
                                else if (marker == "clearing_account")
                                {
                                    this.clearing_account = new NullableString(value);
                                }
                                else if (marker == "text_a")
                                {
                                    this.text_a = new NullableString(value);
                                }
                                else if (marker == "text_b")
                                {
                                    this.text_b = new NullableString(value);
                                }
                                else if (marker == "fixadapter_comp_id")
                                {
                                    this.fixadapter_comp_id = new NullableString(value);
                                }
                                // Any string under an unrecognised key ends here with no change to
                                // the object.
                                break;
                            // reader.Value is a bool here, so its ToString gives True or False,
                            // both of which Boolean.Parse accepts.
                            case JsonToken.Boolean:
                                if (marker == "confirmed")
                                {
                                    this.confirmed = Boolean.Parse(value);
                                }
                                else if (marker == "mock")
                                {
                                    this.mock = Boolean.Parse(value);
                                }
                                else if (marker == "post_trade_settle_info")
                                {
                                    this.post_trade_settle_info = Boolean.Parse(value);
                                }
                                else if (marker == "staged_order_indicator")
                                {
                                    this.staged_order_indicator = Boolean.Parse(value);
                                }
                                else if (marker == "clear_staged_order_id")
                                {
                                    this.clear_staged_order_id = Boolean.Parse(value);
                                }

                                break;
                            // Float and Integer share one branch, so numeric keys accept either
                            // token type. The parsing method is chosen by the key, not by the
                            // token.
                            case JsonToken.Float:
                            case JsonToken.Integer:
                                // UInt64.Parse throws on text it rejects, for example a negative
                                // number or a fraction such as 2.5. The exception leaves the loop,
                                // and the fields already set are kept.
                                if (marker == "cl_ord_id")
                                {
                                    this.cl_ord_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "account_id")
                                {
                                    this.account_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "connection_id")
                                {
                                    this.connection_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "user_id")
                                {
                                    this.user_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "time_sent")
                                {
                                    this.time_sent = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "broker_id")
                                {
                                    this.broker_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "order_sequence")
                                {
                                    this.order_sequence = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "original_order_sequence")
                                {
                                    this.original_order_sequence = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "original_leg_fill_sequence")
                                {
                                    this.original_leg_fill_sequence = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "staged_account_id")
                                {
                                    this.staged_account_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "instrument_id")
                                {
                                    this.instrument_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "recv_exch_seq")
                                {
                                    this.recv_exch_seq = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "review_user_id")
                                {
                                    this.review_user_id = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "order_stimulus_received_algo")
                                {
                                    this.order_stimulus_received_algo = new NullableUInt64(UInt64.Parse(value));
                                }
                                else if (marker == "source")
                                {
                                    // The cast is not checked against the enum's defined members,
                                    // so a number such as 99 is stored as (OrderSource)99 rather
                                    // than raising an error.
                                    this.source = (OrderSource)UInt64.Parse(value);
                                }
                                else if (marker == "market_id")
                                {
                                    this.market_id = (MarketId)UInt64.Parse(value);
                                }
                                else if (marker == "status")
                                {
                                    this.status = (OrderFillUpdateStatus)UInt64.Parse(value);
                                }
                                else if (marker == "reject_source")
                                {
                                    this.reject_source = (RejectSource)UInt64.Parse(value);
                                }
                                else if (marker == "review_status")
                                {
                                    this.review_status = (ReviewStatus)UInt64.Parse(value);
                                }
                                else if (marker == "last_px")
                                {
                                    // A Float token such as 0.00001 turns into the text 1E-05.
                                    // NumberStyles.Float lets Decimal.Parse read that exponent
                                    // form back as 0.00001. An Integer token parses the same way.
                                    this.last_px = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float));
                                }
                                else if (marker == "released_qty")
                                {
                                    this.released_qty = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float));
                                }
                                break;

                            // A JSON null clears the named property, so a later null overrides an
                            // earlier value for the same key. fills_grp has no branch here, so a
                            // null under that key leaves any existing array in place.
                            case JsonToken.Null:
                                if (marker == "order_id")
                                {
                                    this.order_id = new NullableString(null);
                                }
                                else if (marker == "appl_id")
                                {
                                    this.appl_id = new NullableString(null);
                                }
                                else if (marker == "request_id")
                                {
                                    this.request_id = new NullableString(null);
                                }
                                else if (marker == "text")
                                {
                                    this.text = new NullableString(null);
                                }
                                else if (marker == "text_tt")
                                {
                                    this.text_tt = new NullableString(null);
                                }
                                else if (marker == "staged_order_id")
                                {
                                    this.staged_order_id = new NullableString(null);
                                }
                                else if (marker == "display_text")
                                {
                                    this.display_text = new NullableString(null);
                                }
                                else if (marker == "text_c")
                                {
                                    this.text_c = new NullableString(null);
                                }
                                else if (marker == "exec_id")
                                {
                                    this.exec_id = new NullableString(null);
                                }
                                else if (marker == "unique_exec_id")
                                {
                                    this.unique_exec_id = new NullableString(null);
                                }
                                else if (marker == "prev_exec_id")
                                {
                                    this.prev_exec_id = new NullableString(null);
                                }
                                else if (marker == "prev_unique_exec_id")
                                {
                                    this.prev_unique_exec_id = new NullableString(null);
                                }
                                else if (marker == "trading_venue_trade_id_code")
                                {
                                    this.trading_venue_trade_id_code = new NullableString(null);
                                }
                                else if (marker == "clearing_account")
                                {
                                    this.clearing_account = new NullableString(null);
                                }
                                else if (marker == "text_a")
                                {
                                    this.text_a = new NullableString(null);
                                }
                                else if (marker == "text_b")
                                {
                                    this.text_b = new NullableString(null);
                                }
                                else if (marker == "fixadapter_comp_id")
                                {
                                    this.fixadapter_comp_id = new NullableString(null);
                                }

                                else if (marker == "confirmed")
                                {
                                    // Plain bool? properties have no wrapper and are cleared
                                    // directly.
                                    this.confirmed = null;
                                }
                                else if (marker == "mock")
                                {
                                    this.mock = null;
                                }
                                else if (marker == "post_trade_settle_info")
                                {
                                    this.post_trade_settle_info = null;
                                }
                                else if (marker == "staged_order_indicator")
                                {
                                    this.staged_order_indicator = null;
                                }
                                else if (marker == "clear_staged_order_id")
                                {
                                    this.clear_staged_order_id = null;
                                }

                                else if (marker == "cl_ord_id")
                                {
                                    this.cl_ord_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "account_id")
                                {
                                    this.account_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "connection_id")
                                {
                                    this.connection_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "user_id")
                                {
                                    this.user_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "time_sent")
                                {
                                    this.time_sent = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "broker_id")
                                {
                                    this.broker_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "order_sequence")
                                {
                                    this.order_sequence = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "original_order_sequence")
                                {
                                    this.original_order_sequence = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "original_leg_fill_sequence")
                                {
                                    this.original_leg_fill_sequence = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "staged_account_id")
                                {
                                    this.staged_account_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "instrument_id")
                                {
                                    this.instrument_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "recv_exch_seq")
                                {
                                    this.recv_exch_seq = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "review_user_id")
                                {
                                    this.review_user_id = new NullableUInt64((UInt64?)null);
                                }
                                else if (marker == "order_stimulus_received_algo")
                                {
                                    this.order_stimulus_received_algo = new NullableUInt64((UInt64?)null);
                                }

                                else if (marker == "source")
                                {
                                    // Enum properties are plain nullable enums, so null clears
                                    // them directly.
                                    this.source = null;
                                }
                                else if (marker == "market_id")
                                {
                                    this.market_id = null;
                                }
                                else if (marker == "status")
                                {
                                    this.status = null;
                                }
                                else if (marker == "reject_source")
                                {
                                    this.reject_source = null;
                                }
                                else if (marker == "review_status")
                                {
                                    this.review_status = null;
                                }
                                else if (marker == "last_px")
                                {
                                    this.last_px = new NullableDecimal((Decimal?)null);
                                }
                                else if (marker == "released_qty")
                                {
                                    this.released_qty = new NullableDecimal((Decimal?)null);
                                }

                                break;


                            // Only the fills_grp array is read element by element. Any other array
                            // is passed over with Skip, which moves the reader to its matching
                            // EndArray.
                            case JsonToken.StartArray:
                                // marker still names the key that introduced this array, because
                                // the PropertyName step ran earlier in this same iteration.
                                if (marker == "fills_grp")
                                {
                                    // Elements are collected in a list and copied out at the end.
                                    // This replaces any earlier fills_grp instead of appending to
                                    // it.
                                    var allElements = new List<FillsGrp>();
                                    // The test runs before each Read, so the first pass starts
                                    // from the StartArray token. An empty array reads EndArray at
                                    // once and ends with no elements.
                                    while (reader.TokenType != JsonToken.EndArray)
                                    {
                                        // Each pass reads one token. Scalars or nested arrays
                                        // inside the array match no case and are passed over one
                                        // token at a time.
                                        reader.Read();
                                        switch (reader.TokenType)
                                        {
                                            case JsonToken.StartObject:
                                                FillsGrp trade = new FillsGrp();
                                                // The element loader gets the same reader. The outer
                                                // loop resumes wherever FillsGrp.LoadFromJson leaves
                                                // it, and the next Read continues from there.
                                                trade.LoadFromJson(ref reader);
                                                allElements.Add(trade);
                                                break;
                                        }
                                    }
                                    // ToArray sizes the result to the elements actually read. For
                                    // example, three element objects give a three-entry array.
                                    this.fills_grp = allElements.ToArray();
                                    // This break leaves the switch, so the break after the else
                                    // runs only when some other array was skipped.
                                    break;
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                break;
                            case JsonToken.EndObject:
                                // Nested object values are consumed by Skip below, and fills_grp
                                // elements are read in the element loop. The EndObject that
                                // reaches this case is therefore the one closing this message's
                                // own object.
                                return;
                            case JsonToken.StartObject:
                                // A property whose value is an object is not mapped to any field.
                                // Skip reads through its matching EndObject, so the inner closing
                                // brace cannot end the load early.
                                reader.Skip();
                                break;
                        }
                    }
                }
                

                /// <summary>
                /// Get JSON format string of the content of the message
                /// </summary>
                public override string OutputAsJson()
                {
                    // The JSON is built in memory and returned as a string. The writer uses no
                    // indentation, so the result is one line.
                    StringWriter s = new StringWriter();
                    JsonWriter w = new JsonTextWriter(s);
                    // Properties are written in declaration order, and each is written only when
                    // its null test passes. The loader matches by key, so this order affects only
                    // the text.
                    w.WriteStartObject();
                     // Skips unset properties entirely. JsonTextWriter inserts the commas between
                     // properties itself, so no separator handling is needed here.
                     if (this.order_id != null)
                    {
                        w.WritePropertyName("order_id");
                        // The explicit string conversion supplies the text. WriteValue(string)
                        // writes a quoted string, or JSON null if the conversion yields null.
                        w.WriteValue((string)this.order_id);
                    }
                     if (this.appl_id != null)
                    {
                        w.WritePropertyName("appl_id");
                        w.WriteValue((string)this.appl_id);
                    }
                     if (this.cl_ord_id != null)
                    {
                        w.WritePropertyName("cl_ord_id");
                        // Numeric wrappers are converted to UInt64? so that WriteValue writes a
                        // bare JSON number, or null if the conversion yields no value.
                        w.WriteValue((UInt64?)this.cl_ord_id);
                    }
                     if (this.request_id != null)
                    {
                        w.WritePropertyName("request_id");
                        w.WriteValue((string)this.request_id);
                    }
                     if (this.account_id != null)
                    {
                        w.WritePropertyName("account_id");
                        w.WriteValue((UInt64?)this.account_id);
                    }
                     if (this.connection_id != null)
                    {
                        w.WritePropertyName("connection_id");
                        w.WriteValue((UInt64?)this.connection_id);
                    }
                     if (this.source != null)
                    {
                        w.WritePropertyName("source");
                        // The enum is written through a UInt64 cast, so an enum value of 2 comes
                        // out as the number 2. This is the same form the loader casts back.
                        w.WriteValue((UInt64)this.source);
                    }
                     if (this.market_id != null)
                    {
                        w.WritePropertyName("market_id");
                        w.WriteValue((UInt64)this.market_id);
                    }
                     if (this.user_id != null)
                    {
                        w.WritePropertyName("user_id");
                        w.WriteValue((UInt64?)this.user_id);
                    }
                     if (this.time_sent != null)
                    {
                        w.WritePropertyName("time_sent");
                        w.WriteValue((UInt64?)this.time_sent);
                    }
                     if (this.status != null)
                    {
                        w.WritePropertyName("status");
                        w.WriteValue((UInt64)this.status);
                    }
                     if (this.reject_source != null)
                    {
                        w.WritePropertyName("reject_source");
                        w.WriteValue((UInt64)this.reject_source);
                    }
                     if (this.text != null)
                    {
                        w.WritePropertyName("text");
                        w.WriteValue((string)this.text);
                    }
                     if (this.broker_id != null)
                    {
                        w.WritePropertyName("broker_id");
                        w.WriteValue((UInt64?)this.broker_id);
                    }
                     if (this.order_sequence != null)
                    {
                        w.WritePropertyName("order_sequence");
                        w.WriteValue((UInt64?)this.order_sequence);
                    }
                     if (this.original_order_sequence != null)
                    {
                        w.WritePropertyName("original_order_sequence");
                        w.WriteValue((UInt64?)this.original_order_sequence);
                    }
                     if (this.original_leg_fill_sequence != null)
                    {
                        w.WritePropertyName("original_leg_fill_sequence");
                        w.WriteValue((UInt64?)this.original_leg_fill_sequence);
                    }
                     if (this.text_tt != null)
                    {
                        w.WritePropertyName("text_tt");
                        w.WriteValue((string)this.text_tt);
                    }
                     if (this.confirmed != null)
                    {
                        w.WritePropertyName("confirmed");
                        // The null test above guarantees a value, so WriteValue(bool?) writes a
                        // bare true or false.
                        w.WriteValue(this.confirmed);
                    }
                     if (this.staged_order_id != null)
                    {
                        w.WritePropertyName("staged_order_id");
                        w.WriteValue((string)this.staged_order_id);
                    }
                     if (this.staged_account_id != null)
                    {
                        w.WritePropertyName("staged_account_id");
                        w.WriteValue((UInt64?)this.staged_account_id);
                    }
                     if (this.mock != null)
                    {
                        w.WritePropertyName("mock");
                        w.WriteValue(this.mock);
                    }
                     if (this.instrument_id != null)
                    {
                        w.WritePropertyName("instrument_id");
                        w.WriteValue((UInt64?)this.instrument_id);
                    }
                     if (this.display_text != null)
                    {
                        w.WritePropertyName("display_text");
                        w.WriteValue((string)this.display_text);
                    }
                     if (this.text_c != null)
                    {
                        w.WritePropertyName("text_c");
                        w.WriteValue((string)this.text_c);
                    }
                     if (this.exec_id != null)
                    {
                        w.WritePropertyName("exec_id");
                        w.WriteValue((string)this.exec_id);
                    }
                     if (this.unique_exec_id != null)
                    {
                        w.WritePropertyName("unique_exec_id");
                        w.WriteValue((string)this.unique_exec_id);
                    }
                     if (this.prev_exec_id != null)
                    {
                        w.WritePropertyName("prev_exec_id");
                        w.WriteValue((string)this.prev_exec_id);
                    }
                     if (this.prev_unique_exec_id != null)
                    {
                        w.WritePropertyName("prev_unique_exec_id");
                        w.WriteValue((string)this.prev_unique_exec_id);
                    }
                     if (this.recv_exch_seq != null)
                    {
                        w.WritePropertyName("recv_exch_seq");
                        w.WriteValue((UInt64?)this.recv_exch_seq);
                    }
                     if (this.trading_venue_trade_id_code != null)
                    {
                        w.WritePropertyName("trading_venue_trade_id_code");
                        w.WriteValue((string)this.trading_venue_trade_id_code);
                    }
                     if (this.post_trade_settle_info != null)
                    {
                        w.WritePropertyName("post_trade_settle_info");
                        w.WriteValue(this.post_trade_settle_info);
                    }
                     if (this.last_px != null)
                    {
                        w.WritePropertyName("last_px");
                        // Decimal? is written as a JSON number, which the loader reads back
                        // through its Float and Integer branch.
                        w.WriteValue((Decimal?)this.last_px);
                    }
                     if (this.clearing_account != null)
                    {
                        w.WritePropertyName("clearing_account");
                        w.WriteValue((string)this.clearing_account);
                    }
                     if (this.staged_order_indicator != null)
                    {
                        w.WritePropertyName("staged_order_indicator");
                        w.WriteValue(this.staged_order_indicator);
                    }
                     if (this.text_a != null)
                    {
                        w.WritePropertyName("text_a");
                        w.WriteValue((string)this.text_a);
                    }
                     if (this.text_b != null)
                    {
                        w.WritePropertyName("text_b");
                        w.WriteValue((string)this.text_b);
                    }
                     if (this.released_qty != null)
                    {
                        w.WritePropertyName("released_qty");
                        w.WriteValue((Decimal?)this.released_qty);
                    }
                    // The null-conditional Length gives null for a null array, and null > 0 is
                    // false. Both a missing and an empty fills_grp therefore leave the key out.
                    if (this.fills_grp?.Length > 0)
                    {
                        w.WritePropertyName("fills_grp");
                        w.WriteStartArray();
                        foreach (var t
                            in this.fills_grp)
                        {
                            // Each element's own OutputAsJson text is spliced in with
                            // WriteRawValue. The writer adds the array commas but does not check
                            // the text, so two elements come out as [{...},{...}].
                            w.WriteRawValue(t.OutputAsJson());
                        }
                        w.WriteEndArray();
                    }
                     if (this.review_status != null)
                    {
                        w.WritePropertyName("review_status");
                        w.WriteValue((UInt64)this.review_status);
                    }
                     if (this.review_user_id != null)
                    {
                        w.WritePropertyName("review_user_id");
                        w.WriteValue((UInt64?)this.review_user_id);
                    }
                     if (this.order_stimulus_received_algo != null)
                    {
                        w.WritePropertyName("order_stimulus_received_algo");
                        w.WriteValue((UInt64?)this.order_stimulus_received_algo);
                    }
                     if (this.clear_staged_order_id != null)
                    {
                        w.WritePropertyName("clear_staged_order_id");
                        w.WriteValue(this.clear_staged_order_id);
                    }
                     if (this.fixadapter_comp_id != null)
                    {
                        w.WritePropertyName("fixadapter_comp_id");
                        w.WriteValue((string)this.fixadapter_comp_id);
                    }
                    w.WriteEndObject();
                    // WriteEndObject has closed the top-level object, so the StringWriter now
                    // holds the complete text that is returned.
                    return s.ToString();
                }
            }
    }

    // end namespace order messages
}
