/*
 * Maps a leg record between compact JSON, keyed by short names such as "l" and "x", and typed
 * properties, with a nested record type for the leg's rules. LoadFromJson walks a JsonTextReader
 * token by token and picks the target property by property name and token type. Nested "y" objects
 * and "ru" array elements go to the InstrumentYieldRecord and LegRuleRecord readers, which share
 * the same reader. OutputAsJson writes the set properties under long names, and OutputAsGson
 * writes them under the short keys that LoadFromJson reads. AsJson and ToString wrap the long-name
 * form under the type name.
 */
using System;
using Newtonsoft.Json;
using static braredex.messages.TTMessageType;
using System.Linq;

namespace braredex.messages.pds
{
    // Generated from LegRecord
    internal class LegRecord: ITTMessage
    {
        /// <summary>
        /// The attribute keys are the same strings that LoadFromJson compares against and
        /// OutputAsGson writes by hand, so renaming one key means changing all three places or
        /// round-tripping stops matching.
        /// </summary>
        [JsonProperty("l")]
        public NullableUInt64 legid { get; set; }
        [JsonProperty("r")]
        public NullableInt32 ratio { get; set; }
        [JsonProperty("x")]
        public NullableDecimal strike { get; set; }
        [JsonProperty("ru")]
        public LegRuleRecord[] rules { get; set; }
        [JsonProperty("e")]
        public NullableUInt64 legmaturitydate { get; set; }
        [JsonProperty("ltd")]
        public NullableUInt64 leglasttradingdate { get; set; }
        [JsonProperty("rx")]
        public NullableInt32 ratioext { get; set; }
        [JsonProperty("oc")]
        public NullableInt32 optioncodeid { get; set; }
        [JsonProperty("n")]
        public NullableString name { get; set; }
        [JsonProperty("iv")]
        public NullableUInt64 legversionid { get; set; }
        [JsonProperty("sii")]
        public NullableUInt64 syntheticinstrumentid { get; set; }
        [JsonProperty("m")]
        public NullableInt32 marketid { get; set; }
        [JsonProperty("lt")]
        public NullableString legterm { get; set; }
        [JsonProperty("xs")]
        public NullableString strikestr { get; set; }
        [JsonProperty("lp")]
        public NullableUInt64 legproduct { get; set; }
        [JsonProperty("siv")]
        public NullableUInt64 synlegversionid { get; set; }
        [JsonProperty("yd")]
        public NullableUInt64 yieldid { get; set; }
        [JsonProperty("lpr")]
        public NullableString price { get; set; }
        [JsonProperty("lpt")]
        public NullableInt32 legproducttype { get; set; }
        [JsonProperty("y")]
        public InstrumentYieldRecord yield { get; set; }
        [JsonProperty("yv")]
        public NullableUInt64 yieldversion { get; set; }
        [JsonProperty("ls")]
        public NullableString legsymbol { get; set; }
        [JsonProperty("isDatedOnly")]
        public bool? isdatedonly { get; set; }

        /// <summary>
        /// Delegates to AsJson, so debug text carries the type-name wrapper and the long property
        /// names, not the wire keys.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Produces {"LegRecord": {...}} around the long-name output. This form cannot be fed
        /// straight back to LoadFromJson, which would skip the outer "LegRecord" object.
        /// </summary>
        public override string AsJson()
        {
            return "{\"LegRecord\": "+ OutputAsJson()+"}";
        }

        /// <summary>
        /// Precondition: the reader sits on this record's StartObject token, because the first Read
        /// must yield a property name. Each property name is read and the reader is advanced onto
        /// its value, which the switch then stores. The method returns at this record's EndObject
        /// and leaves the reader on it, which lets callers keep reading siblings. Unknown keys and
        /// unexpected token types are ignored, and a repeated key overwrites the earlier value.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Keeps the most recent property name across iterations, so value tokens are matched
            // against the key that preceded them.
            string propname = String.Empty;

            while (reader.Read())
            {
                // Reading past the PropertyName here puts the value token in TokenType before the
                // switch runs.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propname = reader.Value.ToString();
                    reader.Read();    
                }
                // StartObject, StartArray, EndObject and Null carry no value, so val is "" for
                // them. Those cases never use it.
                string val = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    //strings
                    case JsonToken.String:
                        // String tokens for any other key, including numeric keys sent as quoted
                        // text, fall through without changing the record.
                        if (propname == "n") {
                            this.name = new NullableString(val);
                        } else if (propname == "lt") {
                            this.legterm = new NullableString(val);
                        } else if (propname == "xs") {
                            this.strikestr = new NullableString(val);
                        } else if (propname == "lpr") {
                            this.price = new NullableString(val);
                        } else if (propname == "ls") {
                            this.legsymbol = new NullableString(val);
                        }
                        break;
                    //bools
                    case JsonToken.Boolean:
                        // Both spellings are accepted: the camel-case key from the JsonProperty
                        // attribute and the lowercase key that both output methods write.
                        if (propname == "isDatedOnly" || propname == "isdatedonly") {
                            this.isdatedonly = Boolean.Parse(val);
                        }
                        break;
                    //numbers
                    case JsonToken.Integer:
                    // Integer and Float share one branch, so the target property, not the token
                    // type, decides between unsigned, signed and decimal parsing.
                    case JsonToken.Float:
                        if (propname == "l") {
                            // Id and date fields are parsed as unsigned 64-bit values from the
                            // token's text.
                            this.legid = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "e") {
                            this.legmaturitydate = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "ltd") {
                            this.leglasttradingdate = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "iv") {
                            this.legversionid = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "sii") {
                            this.syntheticinstrumentid = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "lp") {
                            this.legproduct = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "siv") {
                            this.synlegversionid = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "yd") {
                            this.yieldid = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "yv") {
                            this.yieldversion = new NullableUInt64(UInt64.Parse(val));
                        } else if (propname == "r") {
                            this.ratio = new NullableInt32(Int32.Parse(val));
                        } else if (propname == "rx") {
                            this.ratioext = new NullableInt32(Int32.Parse(val));
                        } else if (propname == "oc") {
                            this.optioncodeid = new NullableInt32(Int32.Parse(val));
                        } else if (propname == "m") {
                            this.marketid = new NullableInt32(Int32.Parse(val));
                        } else if (propname == "lpt") {
                            this.legproducttype = new NullableInt32(Int32.Parse(val));
                        } else if (propname == "x") {
                            // NumberStyles.Float allows a sign, a decimal point and an exponent,
                            // so for example "1.25E2" parses to 125.
                            this.strike = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        break;

                    //nulls
                    case JsonToken.Null:
                        // JSON null stores a wrapper built with null rather than a null property,
                        // except for isdatedonly and yield, which are set to plain null.
                        if (propname == "n") {
                            this.name = new NullableString(null);
                        } else if (propname == "lt") {
                            this.legterm = new NullableString(null);
                        } else if (propname == "xs") {
                            this.strikestr = new NullableString(null);
                        } else if (propname == "lpr") {
                            this.price = new NullableString(null);
                        } else if (propname == "ls") {
                            this.legsymbol = new NullableString(null);
                        } else if (propname == "isDatedOnly" || propname == "isdatedonly") {
                            this.isdatedonly = null;
                        } else if (propname == "l") {
                            this.legid = new NullableUInt64(null);
                        } else if (propname == "e") {
                            this.legmaturitydate = new NullableUInt64(null);
                        } else if (propname == "ltd") {
                            this.leglasttradingdate = new NullableUInt64(null);
                        } else if (propname == "iv") {
                            this.legversionid = new NullableUInt64(null);
                        } else if (propname == "sii") {
                            this.syntheticinstrumentid = new NullableUInt64(null);
                        } else if (propname == "lp") {
                            this.legproduct = new NullableUInt64(null);
                        } else if (propname == "siv") {
                            this.synlegversionid = new NullableUInt64(null);
                        } else if (propname == "yd") {
                            this.yieldid = new NullableUInt64(null);
                        } else if (propname == "yv") {
                            this.yieldversion = new NullableUInt64(null);
                        } else if (propname == "r") {
                            this.ratio = new NullableInt32(null);
                        } else if (propname == "rx") {
                            this.ratioext = new NullableInt32(null);
                        } else if (propname == "oc") {
                            this.optioncodeid = new NullableInt32(null);
                        } else if (propname == "m") {
                            this.marketid = new NullableInt32(null);
                        } else if (propname == "lpt") {
                            this.legproducttype = new NullableInt32(null);
                        } else if (propname == "x") {
                            this.strike = new NullableDecimal(null);
                        } else if (propname == "y") {
                            this.yield = null;
                        }
                        break;
                    
                    // Reached only for this record's own closing brace, because nested objects are
                    // either parsed to their end by a child reader or skipped whole.
                    case JsonToken.EndObject:
                        return;

                    //objects
                    case JsonToken.StartObject:
                        // The child reader starts on this StartObject and returns on the matching
                        // EndObject, so the next outer Read moves to the following property.
                        if (propname == "y") {
                            this.yield = new InstrumentYieldRecord();
							this.yield.LoadFromJson(ref reader);
                        }
                        else
                        {
                            // Skip leaves the reader on the matching EndObject. That nested
                            // closing brace therefore never reaches the EndObject case and cannot
                            // end this record early.
                            reader.Skip();
                        }
                        break;
                        
                    //arrays
                    case JsonToken.StartArray:
                        // Each object element is parsed into a LegRuleRecord in array order. The
                        // loop stops at the array's EndArray or at the end of input.
                        if (propname == "ru") {
                        	var arr = new System.Collections.Generic.List<LegRuleRecord>();
                        	
							while (reader.TokenType != JsonToken.EndArray) {
							    // Read is checked first so that a truncated stream ends the loop
							    // instead of spinning on the last token.
							    if (!reader.Read()) break;
							    // Non-object elements such as bare numbers are stepped over
							    // without being stored.
							    if (reader.TokenType == JsonToken.StartObject) {
							        var t_val = new LegRuleRecord();
									t_val.LoadFromJson(ref reader);
							        arr.Add(t_val);
							    }
							}
							// Replaces any rules already held, so a second "ru" key wins. An empty
							// array yields a zero-length array.
							this.rules = arr.ToArray();
                        }
                        else
                        {
                            // Arrays under any other key are skipped as a unit so their elements
                            // are not mistaken for this record's properties.
                            reader.Skip();
                        }                        
                        break;                                              
                }
            }
            
        }

        /// <summary>
        /// Writes the set properties under long names in a fixed order and leaves out unset ones.
        /// Nested records are spliced in as their own OutputAsJson text. The keys differ from the
        /// ones LoadFromJson reads.
        /// </summary>
        public override string OutputAsJson()
        {
            	var writer = new System.IO.StringWriter();
				using (var jwriter = new Newtonsoft.Json.JsonTextWriter(writer)) {
				     jwriter.WriteStartObject(); 
				     if (this.legid != null) {
				     		jwriter.WritePropertyName("legid");
				     		// The cast to UInt64? relies on a conversion that the wrapper type
				     		// provides, so the writer emits a plain JSON number.
				     		jwriter.WriteValue((UInt64?)this.legid);
				     		
				     }
				     if (this.ratio != null) {
				     		jwriter.WritePropertyName("ratio");
				     		jwriter.WriteValue((Int32?)this.ratio);
				     		
				     }
				     if (this.strike != null) {
				     		jwriter.WritePropertyName("strike");
				     		jwriter.WriteValue((decimal?)this.strike);
				     		
				     }
				     // The null-conditional check treats a null array and a zero-length array
				     // alike, and neither writes a "rules" key.
				     if (this.rules?.Length > 0)
				     {
				     		jwriter.WritePropertyName("rules");
				     		jwriter.WriteStartArray();
				     		foreach (var item in this.rules)
				     		{
				     			// WriteRawValue inserts each element's already-serialized object
				     			// text as-is while keeping the writer's comma handling between
				     			// elements.
				     			jwriter.WriteRawValue(item.OutputAsJson());
				     		}
				     		jwriter.WriteEndArray();
				     }
				     if (this.legmaturitydate != null) {
				     		jwriter.WritePropertyName("legmaturitydate");
				     		jwriter.WriteValue((UInt64?)this.legmaturitydate);
				     		
				     }
				     if (this.leglasttradingdate != null) {
				     		jwriter.WritePropertyName("leglasttradingdate");
				     		jwriter.WriteValue((UInt64?)this.leglasttradingdate);
				     		
				     }
				     if (this.ratioext != null) {
				     		jwriter.WritePropertyName("ratioext");
				     		jwriter.WriteValue((Int32?)this.ratioext);
				     		
				     }
				     if (this.optioncodeid != null) {
				     		jwriter.WritePropertyName("optioncodeid");
				     		jwriter.WriteValue((Int32?)this.optioncodeid);
				     		
				     }
				     if (this.name != null) {
				     		jwriter.WritePropertyName("name");
				     		jwriter.WriteValue((string)this.name);
				     		
				     }
				     if (this.legversionid != null) {
				     		jwriter.WritePropertyName("legversionid");
				     		jwriter.WriteValue((UInt64?)this.legversionid);
				     		
				     }
				     if (this.syntheticinstrumentid != null) {
				     		jwriter.WritePropertyName("syntheticinstrumentid");
				     		jwriter.WriteValue((UInt64?)this.syntheticinstrumentid);
				     		
				     }
				     if (this.marketid != null) {
				     		jwriter.WritePropertyName("marketid");
				     		jwriter.WriteValue((Int32?)this.marketid);
				     		
				     }
				     if (this.legterm != null) {
				     		jwriter.WritePropertyName("legterm");
				     		jwriter.WriteValue((string)this.legterm);
				     		
				     }
				     if (this.strikestr != null) {
				     		jwriter.WritePropertyName("strikestr");
				     		jwriter.WriteValue((string)this.strikestr);
				     		
				     }
				     if (this.legproduct != null) {
				     		jwriter.WritePropertyName("legproduct");
				     		jwriter.WriteValue((UInt64?)this.legproduct);
				     		
				     }
				     if (this.synlegversionid != null) {
				     		jwriter.WritePropertyName("synlegversionid");
				     		jwriter.WriteValue((UInt64?)this.synlegversionid);
				     		
				     }
				     if (this.yieldid != null) {
				     		jwriter.WritePropertyName("yieldid");
				     		jwriter.WriteValue((UInt64?)this.yieldid);
				     		
				     }
				     if (this.price != null) {
				     		jwriter.WritePropertyName("price");
				     		jwriter.WriteValue((string)this.price);
				     		
				     }
				     if (this.legproducttype != null) {
				     		jwriter.WritePropertyName("legproducttype");
				     		jwriter.WriteValue((Int32?)this.legproducttype);
				     		
				     }
				     if (this.yield != null) {
				     		jwriter.WritePropertyName("yield");
				     		jwriter.WriteRawValue(this.yield.OutputAsJson());
				     		
				     }
				     if (this.yieldversion != null) {
				     		jwriter.WritePropertyName("yieldversion");
				     		jwriter.WriteValue((UInt64?)this.yieldversion);
				     		
				     }
				     if (this.legsymbol != null) {
				     		jwriter.WritePropertyName("legsymbol");
				     		jwriter.WriteValue((string)this.legsymbol);
				     		
				     }
				     if (this.isdatedonly != null) {
				     		jwriter.WritePropertyName("isdatedonly");
				     		jwriter.WriteValue(this.isdatedonly);
				     		
				     }
				     jwriter.WriteEndObject();
				}
				
				// The text is read after the using block so that the JsonTextWriter has flushed
				// everything. StringWriter.ToString still returns the buffer after the writer
				// closes it.
				return writer.ToString();
        }
        /// <summary>
        /// Same properties and order as OutputAsJson, but keyed with the short names that
        /// LoadFromJson reads, and with nested rules written in their short-key form.
        /// </summary>
        public string OutputAsGson() 
        {
        
            	var writer = new System.IO.StringWriter();
				using (var jwriter = new Newtonsoft.Json.JsonTextWriter(writer)) {
				     jwriter.WriteStartObject(); 
				     if (this.legid != null) {
				     		jwriter.WritePropertyName("l");
				     		jwriter.WriteValue((UInt64?)this.legid);
				     		
				     }
				     if (this.ratio != null) {
				     		jwriter.WritePropertyName("r");
				     		jwriter.WriteValue((Int32?)this.ratio);
				     		
				     }
				     if (this.strike != null) {
				     		jwriter.WritePropertyName("x");
				     		// Invariant culture forces "." as the separator whatever the thread
				     		// culture is. A decimal keeps its scale, so 12.500m formats as
				     		// "12.500".
				     		var the_strike = Convert.ToString(this.strike.Value, System.Globalization.CultureInfo.InvariantCulture);
				     		// Trimming happens only when a point is present, so whole numbers such
				     		// as "100" keep their zeros. "12.500" becomes "12.5", and "3.00"
				     		// becomes "3." and then "3".
				     		if (the_strike.Contains(".")) 
				     		{
				     			the_strike = the_strike.TrimEnd(new char[] {'0'});
				     			if (the_strike.EndsWith("."))
				     				the_strike = the_strike.TrimEnd(new char[] {'.'});
				     		}

				     		// Written raw so that the trimmed text appears as a JSON number rather
				     		// than a quoted string.
				     		jwriter.WriteRawValue(the_strike);
				     		
				     }
				     if (this.rules?.Length > 0)
				     {
				     		jwriter.WritePropertyName("ru");
				     		jwriter.WriteStartArray();
				     		foreach (var item in this.rules)
				     		{
				     			// Rules use their own short-key form so that LoadFromJson's
				     			// LegRuleRecord reader can match "ri", "rv" and "od".
				     			jwriter.WriteRawValue(item.OutputAsGson());
				     		}
				     		jwriter.WriteEndArray();
				     }
				     if (this.legmaturitydate != null) {
				     		jwriter.WritePropertyName("e");
				     		jwriter.WriteValue((UInt64?)this.legmaturitydate);
				     		
				     }
				     if (this.leglasttradingdate != null) {
				     		jwriter.WritePropertyName("ltd");
				     		jwriter.WriteValue((UInt64?)this.leglasttradingdate);
				     		
				     }
				     if (this.ratioext != null) {
				     		jwriter.WritePropertyName("rx");
				     		jwriter.WriteValue((Int32?)this.ratioext);
				     		
				     }
				     if (this.optioncodeid != null) {
				     		jwriter.WritePropertyName("oc");
				     		jwriter.WriteValue((Int32?)this.optioncodeid);
				     		
				     }
				     if (this.name != null) {
				     		jwriter.WritePropertyName("n");
				     		jwriter.WriteValue((string)this.name);
				     		
				     }
				     if (this.legversionid != null) {
				     		jwriter.WritePropertyName("iv");
				     		jwriter.WriteValue((UInt64?)this.legversionid);
				     		
				     }
				     if (this.syntheticinstrumentid != null) {
				     		jwriter.WritePropertyName("sii");
				     		jwriter.WriteValue((UInt64?)this.syntheticinstrumentid);
				     		
				     }
				     if (this.marketid != null) {
				     		jwriter.WritePropertyName("m");
				     		jwriter.WriteValue((Int32?)this.marketid);
				     		
				     }
				     if (this.legterm != null) {
				     		jwriter.WritePropertyName("lt");
				     		jwriter.WriteValue((string)this.legterm);
				     		
				     }
				     if (this.strikestr != null) {
				     		jwriter.WritePropertyName("xs");
				     		jwriter.WriteValue((string)this.strikestr);
				     		
				     }
				     if (this.legproduct != null) {
				     		jwriter.WritePropertyName("lp");
				     		jwriter.WriteValue((UInt64?)this.legproduct);
				     		
				     }
				     if (this.synlegversionid != null) {
				     		jwriter.WritePropertyName("siv");
				     		jwriter.WriteValue((UInt64?)this.synlegversionid);
				     		
				     }
				     if (this.yieldid != null) {
				     		jwriter.WritePropertyName("yd");
				     		jwriter.WriteValue((UInt64?)this.yieldid);
				     		
				     }
				     if (this.price != null) {
				     		jwriter.WritePropertyName("lpr");
				     		jwriter.WriteValue((string)this.price);
				     		
				     }
				     if (this.legproducttype != null) {
				     		jwriter.WritePropertyName("lpt");
				     		jwriter.WriteValue((Int32?)this.legproducttype);
				     		
				     }
				     if (this.yield != null) {
				     		jwriter.WritePropertyName("y");
				     		jwriter.WriteRawValue(this.yield.OutputAsJson());
				     		
				     }
				     if (this.yieldversion != null) {
				     		jwriter.WritePropertyName("yv");
				     		jwriter.WriteValue((UInt64?)this.yieldversion);
				     		
				     }
				     if (this.legsymbol != null) {
				     		jwriter.WritePropertyName("ls");
				     		jwriter.WriteValue((string)this.legsymbol);
				     		
				     }
				     if (this.isdatedonly != null) {
				     		// This key is the same in both output forms, and LoadFromJson reads it.
				     		jwriter.WritePropertyName("isdatedonly");
				     		jwriter.WriteValue(this.isdatedonly);
				     		
				     }
				     jwriter.WriteEndObject();
				}
				
				return writer.ToString();
        }
        // Generated from LegRuleRecord
        internal class LegRuleRecord: ITTMessage
        {
            [JsonProperty("ri")]
            public NullableUInt64 ruleid { get; set; }
            [JsonProperty("rv")]
            public NullableUInt64 ruleversion { get; set; }
            [JsonProperty("od")]
            public NullableString opaquedata { get; set; }

            public override string ToString()
            {
                return AsJson();
            }
            public override string AsJson() {
                return "{\"LegRuleRecord\": "+ OutputAsJson()+"}";
            }

            /// <summary>
            /// Follows the same token walk as LegRecord's reader: it starts on the rule's
            /// StartObject and returns on its EndObject. Every nested object or array is skipped
            /// whole, because this record has no nested fields.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string propname = String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        propname = reader.Value.ToString();
                        reader.Read();    
                    }
                    string val = reader.Value != null ? reader.Value.ToString() : "";

                    switch (reader.TokenType)
                    {
                        //strings
                        case JsonToken.String:
                            if (propname == "od") {
                                this.opaquedata = new NullableString(val);
                            }
                            break;
                        //numbers
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if (propname == "ri") {
                                // A negative or fractional number here throws from UInt64.Parse
                                // and ends the whole LegRecord load.
                                this.ruleid = new NullableUInt64(UInt64.Parse(val));
                            } else if (propname == "rv") {
                                this.ruleversion = new NullableUInt64(UInt64.Parse(val));
                            }
                            break;

                        //nulls
                        case JsonToken.Null:
                            if (propname == "od") {
                                this.opaquedata = new NullableString(null);
                            } else if (propname == "ri") {
                                this.ruleid = new NullableUInt64(null);
                            } else if (propname == "rv") {
                                this.ruleversion = new NullableUInt64(null);
                            }
                            break;
                        
                        case JsonToken.EndObject:
                            return;

                        //objects
                        case JsonToken.StartObject:
                            reader.Skip();
                            break;
                            
                        //arrays
                        case JsonToken.StartArray:
                            	reader.Skip();
                            
                            break;                                              
                    }


                }
            }

            /// <summary>
            /// Long-name form used by LegRecord.OutputAsJson for each element of "rules". Unset
            /// fields are omitted, so a rule with none set writes {}.
            /// </summary>
            public override string OutputAsJson()
            {
				var writer = new System.IO.StringWriter();
				using (var jwriter = new Newtonsoft.Json.JsonTextWriter(writer)) {
					 jwriter.WriteStartObject(); 
					 if (this.ruleid != null) {
					 		jwriter.WritePropertyName("ruleid");
					 		jwriter.WriteValue((UInt64?)this.ruleid);
					 		
					 }
					 if (this.ruleversion != null) {
					 		jwriter.WritePropertyName("ruleversion");
					 		jwriter.WriteValue((UInt64?)this.ruleversion);
					 		
					 }
					 if (this.opaquedata != null) {
					 		jwriter.WritePropertyName("opaquedata");
					 		jwriter.WriteValue((string)this.opaquedata);
					 		
					 }
					jwriter.WriteEndObject();
				}
				return writer.ToString();
            }
            /// <summary>
            /// Short-key form whose keys match this class's LoadFromJson, used by
            /// LegRecord.OutputAsGson for each element of "ru".
            /// </summary>
            public string OutputAsGson() 
            {
				var writer = new System.IO.StringWriter();
				using (var jwriter = new Newtonsoft.Json.JsonTextWriter(writer)) {
					 jwriter.WriteStartObject(); 
					 if (this.ruleid != null) {
					 		jwriter.WritePropertyName("ri");
					 		jwriter.WriteValue((UInt64?)this.ruleid);
					 		
					 }
					 if (this.ruleversion != null) {
					 		jwriter.WritePropertyName("rv");
					 		jwriter.WriteValue((UInt64?)this.ruleversion);
					 		
					 }
					 if (this.opaquedata != null) {
					 		jwriter.WritePropertyName("od");
					 		jwriter.WriteValue((string)this.opaquedata);
					 		
					 }
					jwriter.WriteEndObject();
				}
				return writer.ToString();
            }
        }
    }
}
