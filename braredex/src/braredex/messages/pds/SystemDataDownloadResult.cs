/*
 * Reads a reply to a reference-data download into a tree of nested objects by walking Newtonsoft
 * reader tokens by hand, and writes that tree back out as compact JSON text. The reply hands its
 * result and data blocks to child readers. The data block hands three table holders on, and those
 * gather arrays of small records that map short wire keys onto typed members. Every level shares
 * one JsonTextReader: a parent passes it over at the child's opening brace and carries on from the
 * child's closing brace. Output nests the same way, with each level inserting its children's text
 * raw, and ToString and AsJson add a type-name wrapper for display.
 */
namespace braredex.messages.pds
{
	using System;
	using System.IO;
	using ITTMessage       = TTMessageType.ITTMessage;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Serialization;

	/// <summary>
	/// Top-level reply to a reference-data download. It holds an optional result block and an
	/// optional data block, and each is filled only when its key arrives as a JSON object.
	/// </summary>
	internal class SystemDataDownloadResult : ITTMessage
	{
		/// <summary>
		/// The JsonProperty names are read by Newtonsoft's reflection-based serializer, not by the
		/// hand-written LoadFromJson and OutputAsJson here. LoadFromJson matches keys with its own
		/// string comparisons and OutputAsJson writes its own names. Renaming a wire key therefore
		/// means changing the attribute and the matching comparison together, and the output keys
		/// separately.
		/// </summary>
		[JsonProperty("result")]
		public ResultBase result{ get; set;}
		/// <summary>
		/// Stays null when the reply has no data key or carries it as an array. Code that reaches
		/// into globaldata, productdata or instrumentdata must test this member first.
		/// </summary>
		[JsonProperty("data")]
		public SystemData data{ get; set;}
		/// <summary>
		/// Serialises the whole nested tree on each call. Printing a large reply therefore builds
		/// the full JSON string every time, including every table row.
		/// </summary>
		public override string ToString()
		{
			return AsJson();
		}
		/// <summary>
		/// Wraps the body in a one-key object named after the type, e.g.
		/// {"SystemDataDownloadResult": {...}}. The output is meant for logs and ToString, not for
		/// feeding back into LoadFromJson.
		/// </summary>
		public override string AsJson()
		{
			return "{\"SystemDataDownloadResult\": " + OutputAsJson() + "}";
		}
		/// <summary>
		/// Expects the reader to sit on this object's StartObject. It consumes tokens up to and
		/// including the matching EndObject, so the caller's reader is left just past this object.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// Starts empty, so a value token met before any key matches none of the name tests.
			// For an empty object {} the first Read lands on EndObject, and the method returns
			// with both members unchanged.
			string currentpropertyname = string.Empty;
            // If Read returns false because the input is exhausted before the closing brace, the
            // loop ends and the method returns with whatever members were filled up to that point.
            while (reader.Read())
            {
				// A property name is always followed by its value, so the reader steps once more
				// to land on the value token. The switch below then sees the value, not the name.
				if (reader.TokenType == JsonToken.PropertyName)
				{
					// The name stays current until the next PropertyName arrives. Value tokens are
					// always matched against the most recent key.
					currentpropertyname = reader.Value.ToString();
            		reader.Read();
				}
				string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
				// Tokens with no case here, such as strings, numbers and booleans under unknown
				// keys, fall through and are ignored.
				switch (reader.TokenType)
				{
					case JsonToken.Null:
						// An explicit JSON null clears the member. A missing key leaves the member
						// at whatever it held before.
						if (currentpropertyname == "result")
							result = null;
						else if (currentpropertyname == "data")
							data = null;
						break;
					// Nested objects are read by their own LoadFromJson, or skipped, before
					// control comes back here. Any EndObject reached in this loop therefore closes
					// this object.
					case JsonToken.EndObject:
						return; // Finished
					case JsonToken.StartObject:
						// Each known key gets a fresh instance, so a repeated key replaces the
						// earlier one instead of merging into it.
						if (currentpropertyname == "result")
						{
							result = new ResultBase();
							// The child leaves the reader on its own closing brace, so the next
							// Read in this loop resumes with the key that follows the block. If
							// the child ran out of input, that Read also fails and this loop ends
							// as well.
							result.LoadFromJson(ref reader);
						}
						else if (currentpropertyname == "data")
						{
							data = new SystemData();
							data.LoadFromJson(ref reader);
						}
						else
							reader.Skip();
						break;
					case JsonToken.StartArray:
						// Arrays at this level are not modelled and are consumed whole, so the
						// EndArray never reaches the switch.
						reader.Skip();
						break;
				}
			}
		}
		/// <summary>
		/// Members that are null are left out entirely, so an empty instance writes {}.
		/// </summary>
		public override string OutputAsJson()
		{
			// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
			var sb = new StringWriter();
			// A JsonTextWriter with default settings writes compact text with no indentation or
			// line breaks. Child text inserted raw is produced the same way, so the whole tree
			// comes out as one line.
			var writer = new JsonTextWriter(sb);
			writer.WriteStartObject();
			// Keys are written in this fixed order, result then data, whatever order they arrived
			// in on input.
			if (result != null)
			{
				writer.WritePropertyName("result");
				// The child's text is written raw, without re-parsing or escaping. The child's
				// OutputAsJson must produce one complete JSON value.
				writer.WriteRawValue(result.OutputAsJson());
			}
			if (data != null)
			{
				writer.WritePropertyName("data");
				writer.WriteRawValue(data.OutputAsJson());
			}
			writer.WriteEndObject();
			return sb.ToString();
		}
			/// <summary>
			/// Payload of the reply, split into global, product and instrument reference tables.
			/// Each part is optional.
			/// </summary>
			internal class SystemData : ITTMessage
		{
			/// <summary>
			/// The three parts are separate object types. A part missing from the reply stays null,
			/// so each needs its own null check before its arrays are used.
			/// </summary>
			[JsonProperty("globalData")]
			public GlobalAuxData globaldata{ get; set;}
			[JsonProperty("productData")]
			public ProductAuxData productdata{ get; set;}
			[JsonProperty("instrumentData")]
			public InstrumentAuxData instrumentdata{ get; set;}
			public override string ToString()
			{
				return AsJson();
			}
			public override string AsJson()
			{
				// One-key wrapper for display, in the same way as the outer type.
				return "{\"SystemData\": " + OutputAsJson() + "}";
			}
			/// <summary>
			/// Same token walk as the outer type. It starts on this object's StartObject and
			/// returns on its matching EndObject.
			/// </summary>
			public override void LoadFromJson(ref JsonTextReader reader)
			{
				// Uses the same walk as the outer reader. An empty {} returns on the first
				// EndObject with all three parts unchanged, and keys not in the list below have
				// their objects skipped and their scalars ignored.
				string currentpropertyname = string.Empty;
				while (reader.Read())
				{
					if (reader.TokenType == JsonToken.PropertyName)
					{
						currentpropertyname = reader.Value.ToString();
						reader.Read();
					}
					string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
					switch (reader.TokenType)
					{
						// A null for one of the three keys clears that part. Nulls under other
						// keys are ignored.
						case JsonToken.Null:
							if (currentpropertyname == "globalData")
								globaldata = null;
							else if (currentpropertyname == "productData")
								productdata = null;
							else if (currentpropertyname == "instrumentData")
								instrumentdata = null;
							break;
						case JsonToken.EndObject:
							return; // Finished
						case JsonToken.StartObject:
							// Keys are compared case-sensitively against the wire names
							// "globalData", "productData" and "instrumentData".
							if (currentpropertyname == "globalData")
							{
								globaldata = new GlobalAuxData();
								// Control comes back with the reader on the child's closing brace.
								// The three children may therefore appear in any order in the
								// reply, and each is read where its key stands.
								globaldata.LoadFromJson(ref reader);
							}
							else if (currentpropertyname == "productData")
							{
								productdata = new ProductAuxData();
								productdata.LoadFromJson(ref reader);
							}
							else if (currentpropertyname == "instrumentData")
							{
								instrumentdata = new InstrumentAuxData();
								instrumentdata.LoadFromJson(ref reader);
							}
							else
								reader.Skip();
							break;
						case JsonToken.StartArray:
							// An array under any key at this level, including globalData,
							// productData and instrumentData, is consumed unread. A part sent as
							// an array therefore keeps its previous value, which is null on a
							// fresh instance.
							reader.Skip();
							break;
					}
				}
			}
			/// <summary>
			/// Output keys are the lower-case member names, not the wire keys that LoadFromJson
			/// matches. For example, globaldata is written where globalData was read.
			/// </summary>
			public override string OutputAsJson()
			{
				// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
				var sb = new StringWriter();
				var writer = new JsonTextWriter(sb);
				writer.WriteStartObject();
				// Output order is fixed as global, product, instrument. Each block is present only
				// when its member is set, and a block's own text may still be {} if all its tables
				// are null or empty.
				if (globaldata != null)
				{
					writer.WritePropertyName("globaldata");
					writer.WriteRawValue(globaldata.OutputAsJson());
				}
				if (productdata != null)
				{
					writer.WritePropertyName("productdata");
					writer.WriteRawValue(productdata.OutputAsJson());
				}
				if (instrumentdata != null)
				{
					writer.WritePropertyName("instrumentdata");
					writer.WriteRawValue(instrumentdata.OutputAsJson());
				}
				writer.WriteEndObject();
				return sb.ToString();
			}
				/// <summary>
				/// Global lookup tables: markets, exchanges, data centres, order types and related
				/// code lists, each held as an array of records.
				/// </summary>
				internal class GlobalAuxData : ITTMessage
			{
				/// <summary>
				/// Several tables share record types. markets and hiddenmarkets both hold
				/// MarketRecord, secExch and micCode both hold SecurityExchangeRecord, six keys
				/// hold GenericRecord, and the two alternate keys hold AltGenericRecord.
				/// </summary>
				[JsonProperty("markets")]
				public MarketRecord[] markets{ get; set;}
				[JsonProperty("secExch")]
				public SecurityExchangeRecord[] securityexchanges{ get; set;}
				[JsonProperty("datacenters")]
				public DatacenterRecord[] datacenters{ get; set;}
				[JsonProperty("symbols")]
				public GenericRecord[] symbolsource{ get; set;}
				[JsonProperty("advOrderTypes")]
				public GenericRecord[] advordertypes{ get; set;}
				[JsonProperty("orderTypes")]
				public GenericRecord[] ordertypes{ get; set;}
				[JsonProperty("timeInForce")]
				public GenericRecord[] timeinforce{ get; set;}
				[JsonProperty("altMarkets")]
				public AltGenericRecord[] altmarkets{ get; set;}
				/// <summary>
				/// This wire key is all lower case, unlike the camel-case keys around it, and
				/// LoadFromJson compares against that same spelling. A reply that sent
				/// hiddenMarkets would therefore fall to the skip branch.
				/// </summary>
				[JsonProperty("hiddenmarkets")]
				public MarketRecord[] hiddenmarkets{ get; set;}
				[JsonProperty("altSecurityExchange")]
				public AltGenericRecord[] altsecurityexchanges{ get; set;}
				[JsonProperty("marketType")]
				public GenericRecord[] markettype{ get; set;}
				[JsonProperty("marketDataMap")]
				public MarketDataMap[] marketdatamap{ get; set;}
				[JsonProperty("counterParty")]
				public CounterParty[] counterparty{ get; set;}
				/// <summary>
				/// micCode rows are parsed with SecurityExchangeRecord. They are read with the same
				/// m, i, n and d keys as secExch rows and come out with the same long key names.
				/// </summary>
				[JsonProperty("micCode")]
				public SecurityExchangeRecord[] miccode{ get; set;}
				[JsonProperty("orderEntryTypes")]
				public GenericRecord[] orderentrytypes{ get; set;}
				public override string ToString()
				{
					return AsJson();
				}
				public override string AsJson()
				{
					return "{\"GlobalAuxData\": " + OutputAsJson() + "}";
				}
				/// <summary>
				/// Every member here is an array. Only StartArray under a known key fills a member,
				/// and anything else is skipped or ignored.
				/// </summary>
				public override void LoadFromJson(ref JsonTextReader reader)
				{
					string currentpropertyname = string.Empty;
					while (reader.Read())
					{
						if (reader.TokenType == JsonToken.PropertyName)
						{
							currentpropertyname = reader.Value.ToString();
							reader.Read();
						}
						string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
						switch (reader.TokenType)
						{
							// A null array value is ignored. The member keeps its previous value,
							// which is null on a fresh instance.
							case JsonToken.Null:
								break;
							case JsonToken.EndObject:
								return; // Finished
							case JsonToken.StartObject:
								// No member at this level is a plain object, so any object value
								// is consumed whole.
								reader.Skip();
								break;
							case JsonToken.StartArray:
							{
								// Each branch below follows the same pattern. It steps through the
								// array one token at a time, parses every element that opens an
								// object, and ignores scalar elements. An empty array [] produces
								// a zero-length array, not null.
								if (currentpropertyname == "markets")
								{
									var jsonobjects = new System.Collections.Generic.List<MarketRecord>();
									// The reader starts on StartArray, so the loop body runs at
									// least once. It stops when it reads the closing EndArray, and
									// the outer loop then resumes after that token.
									while (reader.TokenType != JsonToken.EndArray)
									{
										// If the input runs out inside the array, the loop breaks,
										// and the records collected so far are still stored in the
										// member below.
										if (!reader.Read())
											break;
										// Elements that are not objects fall past this test, and
										// the loop simply reads on. For example, [1, {"i":3}, "x"]
										// yields a one-element array.
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new MarketRecord();
											// The element's LoadFromJson consumes tokens through
											// the element's own EndObject. The next Read therefore
											// lands on the next element or on the EndArray.
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									// The member is replaced as a whole, so a key that appears
									// twice keeps only the later array.
									markets = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "secExch")
								{
									var jsonobjects = new System.Collections.Generic.List<SecurityExchangeRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new SecurityExchangeRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									securityexchanges = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "datacenters")
								{
									var jsonobjects = new System.Collections.Generic.List<DatacenterRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new DatacenterRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									datacenters = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "symbols")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									// The wire key symbols fills the member symbolsource, and
									// OutputAsJson writes that member name, not symbols.
									symbolsource = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "advOrderTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									advordertypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "orderTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									ordertypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "timeInForce")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									timeinforce = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "altMarkets")
								{
									var jsonobjects = new System.Collections.Generic.List<AltGenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new AltGenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									altmarkets = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "hiddenmarkets")
								{
									var jsonobjects = new System.Collections.Generic.List<MarketRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new MarketRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									hiddenmarkets = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "altSecurityExchange")
								{
									var jsonobjects = new System.Collections.Generic.List<AltGenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new AltGenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									altsecurityexchanges = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "marketType")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									markettype = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "marketDataMap")
								{
									// Rows here are parsed by MarketDataMap, which reads the keys
									// i, mid, tti, tn and ar and ignores the rest.
									var jsonobjects = new System.Collections.Generic.List<MarketDataMap>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new MarketDataMap();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									marketdatamap = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "counterParty")
								{
									var jsonobjects = new System.Collections.Generic.List<CounterParty>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new CounterParty();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									counterparty = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "micCode")
								{
									var jsonobjects = new System.Collections.Generic.List<SecurityExchangeRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new SecurityExchangeRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									miccode = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "orderEntryTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									orderentrytypes = jsonobjects.ToArray();
								}
								else
									reader.Skip();
							}
								// This break ends the StartArray case for each branch. By then the
								// reader sits on the array's closing bracket, or the input has run
								// out.
								break;
						}
					}
				}
				/// <summary>
				/// Arrays that are null or have zero length are both left out. On output, an empty
				/// list cannot be told apart from an absent one.
				/// </summary>
				public override string OutputAsJson()
				{
					// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
					var sb = new StringWriter();
					var writer = new JsonTextWriter(sb);
					writer.WriteStartObject();
					if ((markets != null) && (markets.Length != 0))
					{
						writer.WritePropertyName("markets");
						writer.WriteStartArray();
						// Each element's JSON is inserted raw, and the writer adds commas between
						// elements.
						foreach (var item in markets)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((securityexchanges != null) && (securityexchanges.Length != 0))
					{
						// The key written is the member name, not the wire key "secExch" that
						// LoadFromJson reads.
						writer.WritePropertyName("securityexchanges");
						writer.WriteStartArray();
						foreach (var item in securityexchanges)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((datacenters != null) && (datacenters.Length != 0))
					{
						writer.WritePropertyName("datacenters");
						writer.WriteStartArray();
						foreach (var item in datacenters)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((symbolsource != null) && (symbolsource.Length != 0))
					{
						// symbolsource is written under its member name, so text read with the key
						// symbols comes out keyed symbolsource.
						writer.WritePropertyName("symbolsource");
						writer.WriteStartArray();
						foreach (var item in symbolsource)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((advordertypes != null) && (advordertypes.Length != 0))
					{
						writer.WritePropertyName("advordertypes");
						writer.WriteStartArray();
						foreach (var item in advordertypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((ordertypes != null) && (ordertypes.Length != 0))
					{
						writer.WritePropertyName("ordertypes");
						writer.WriteStartArray();
						foreach (var item in ordertypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((timeinforce != null) && (timeinforce.Length != 0))
					{
						writer.WritePropertyName("timeinforce");
						writer.WriteStartArray();
						foreach (var item in timeinforce)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((altmarkets != null) && (altmarkets.Length != 0))
					{
						writer.WritePropertyName("altmarkets");
						writer.WriteStartArray();
						foreach (var item in altmarkets)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((hiddenmarkets != null) && (hiddenmarkets.Length != 0))
					{
						writer.WritePropertyName("hiddenmarkets");
						writer.WriteStartArray();
						foreach (var item in hiddenmarkets)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((altsecurityexchanges != null) && (altsecurityexchanges.Length != 0))
					{
						writer.WritePropertyName("altsecurityexchanges");
						writer.WriteStartArray();
						foreach (var item in altsecurityexchanges)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((markettype != null) && (markettype.Length != 0))
					{
						writer.WritePropertyName("markettype");
						writer.WriteStartArray();
						foreach (var item in markettype)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((marketdatamap != null) && (marketdatamap.Length != 0))
					{
						writer.WritePropertyName("marketdatamap");
						writer.WriteStartArray();
						foreach (var item in marketdatamap)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((counterparty != null) && (counterparty.Length != 0))
					{
						writer.WritePropertyName("counterparty");
						writer.WriteStartArray();
						foreach (var item in counterparty)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((miccode != null) && (miccode.Length != 0))
					{
						writer.WritePropertyName("miccode");
						writer.WriteStartArray();
						foreach (var item in miccode)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((orderentrytypes != null) && (orderentrytypes.Length != 0))
					{
						writer.WritePropertyName("orderentrytypes");
						writer.WriteStartArray();
						foreach (var item in orderentrytypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					writer.WriteEndObject();
					return sb.ToString();
				}
					/// <summary>
					/// Security-exchange entry with single-letter wire keys: m market, i id, n
					/// name, d description.
					/// </summary>
					internal class SecurityExchangeRecord : ITTMessage
				{
					[JsonProperty("m")]
					public NullableInt32 market{ get; set;}
					[JsonProperty("i")]
					public NullableInt32 id{ get; set;}
					[JsonProperty("n")]
					public NullableString name{ get; set;}
					[JsonProperty("d")]
					public NullableString description{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"SecurityExchangeRecord\": " + OutputAsJson() + "}";
					}
					/// <summary>
					/// Flat record reader. Scalars are mapped by key, and nested objects and arrays
					/// are skipped whole.
					/// </summary>
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							// The string form of the current token is used for parsing. It is
							// empty for tokens that carry no value, such as StartObject.
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							switch (reader.TokenType)
							{
								// A quoted number such as "i": "7" arrives as a String token and
								// matches neither n nor d, so id stays unchanged. The numeric
								// members are filled from Integer or Float tokens and nothing
								// else.
								case JsonToken.String:
									if (currentpropertyname == "n")
										name = new NullableString(value);
									else if (currentpropertyname == "d")
										description = new NullableString(value);
									break;
								// Boolean values are read past. No member of this record is a
								// bool.
								case JsonToken.Boolean:
									break;
								// Integer and Float share a branch. int.Parse throws
								// OverflowException for values outside the Int32 range, for
								// example 3000000000.
								case JsonToken.Integer:
								case JsonToken.Float:
									// With the reader's default double handling, a Float token's
									// text comes from the double's ToString. So 4.0 arrives as "4"
									// and parses to 4, while 4.5 keeps its fraction and int.Parse
									// throws FormatException.
									if (currentpropertyname == "m")
										market = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "i")
										id = new NullableInt32(int.Parse(value));
									break;
								// A JSON null sets a wrapper that holds null instead of leaving
								// the member null. Such a wrapper is not null, so the output still
								// writes the key.
								case JsonToken.Null:
									if (currentpropertyname == "n")
										name = new NullableString(null);
									else if (currentpropertyname == "d")
										description = new NullableString(null);
									else if (currentpropertyname == "m")
										market = new NullableInt32(null);
									else if (currentpropertyname == "i")
										id = new NullableInt32(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					/// <summary>
					/// A member is written only when the wrapper object exists, whether or not it
					/// holds a value. Keys are the long member names, such as "market", not the
					/// wire letters.
					/// </summary>
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						// Keys are written for members that some key set on input, so a record
						// read from {} writes {}.
						writer.WriteStartObject();
						// Keys come out in the order market, id, name, description, whatever order
						// the letters arrived in.
						if (market != null)
						{
							writer.WritePropertyName("market");
							writer.WriteValue(market);
						}
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (name != null)
						{
							writer.WritePropertyName("name");
							writer.WriteValue(name);
						}
						if (description != null)
						{
							writer.WritePropertyName("description");
							writer.WriteValue(description);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
				/// <summary>
				/// Data-centre entry: i id, c city, s state, ct country, l latitude, o longitude.
				/// </summary>
				internal class DatacenterRecord : ITTMessage
				{
					/// <summary>
					/// id is 64-bit in this record, unlike the 32-bit ids in SecurityExchangeRecord
					/// and MarketRecord. A value such as 3000000000 loads here through long.Parse
					/// without overflow.
					/// </summary>
					[JsonProperty("i")]
					public NullableInt64 id{ get; set;}
					[JsonProperty("c")]
					public NullableString city{ get; set;}
					[JsonProperty("s")]
					public NullableString state{ get; set;}
					[JsonProperty("ct")]
					public NullableString country{ get; set;}
					[JsonProperty("l")]
					public NullableDecimal latitude{ get; set;}
					[JsonProperty("o")]
					public NullableDecimal longitude{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"DatacenterRecord\": " + OutputAsJson() + "}";
					}
					/// <summary>
					/// Uses the same flat walk as the other records. String tokens fill c, s and
					/// ct, numbers fill i, l and o, and nested objects or arrays under any key are
					/// skipped whole.
					/// </summary>
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							switch (reader.TokenType)
							{
								// A number under c, s or ct goes to the numeric case instead and
								// matches none of i, l or o. The text member then stays unset.
								case JsonToken.String:
									if (currentpropertyname == "c")
										city = new NullableString(value);
									else if (currentpropertyname == "s")
										state = new NullableString(value);
									else if (currentpropertyname == "ct")
										country = new NullableString(value);
									break;
								// Coordinates parse with NumberStyles.Float, which accepts a sign,
								// a decimal point and an exponent. For example, "-8.75E1" gives
								// -87.5. Parsing follows the current culture's decimal separator.
								case JsonToken.Integer:
								case JsonToken.Float:
									// i goes through long.Parse, so a fractional id throws
									// FormatException. l and o accept plain integers as well, so a
									// latitude sent as 40 parses to 40.
									if (currentpropertyname == "i")
										id = new NullableInt64(long.Parse(value));
									else if (currentpropertyname == "l")
										latitude = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
									else if (currentpropertyname == "o")
										longitude = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
									break;
								// Each key's null gets its own wrapper type, matching the member's
								// type.
								case JsonToken.Null:
									if (currentpropertyname == "c")
										city = new NullableString(null);
									else if (currentpropertyname == "s")
										state = new NullableString(null);
									else if (currentpropertyname == "ct")
										country = new NullableString(null);
									else if (currentpropertyname == "i")
										id = new NullableInt64(null);
									else if (currentpropertyname == "l")
										latitude = new NullableDecimal(null);
									else if (currentpropertyname == "o")
										longitude = new NullableDecimal(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					/// <summary>
					/// Decimal coordinates are written through WriteValue, so the number keeps its
					/// decimal form without converting through double.
					/// </summary>
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						// Written keys follow the member order id, city, state, country, latitude,
						// longitude, not the order of the letters on the wire.
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (city != null)
						{
							writer.WritePropertyName("city");
							writer.WriteValue(city);
						}
						if (state != null)
						{
							writer.WritePropertyName("state");
							writer.WriteValue(state);
						}
						if (country != null)
						{
							writer.WritePropertyName("country");
							writer.WriteValue(country);
						}
						if (latitude != null)
						{
							writer.WritePropertyName("latitude");
							writer.WriteValue(latitude);
						}
						if (longitude != null)
						{
							writer.WritePropertyName("longitude");
							writer.WriteValue(longitude);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
				/// <summary>
				/// Market entry. Three of its flags use bool?, while the other fields use the
				/// Nullable wrappers.
				/// </summary>
				internal class MarketRecord : ITTMessage
				{
					[JsonProperty("i")]
					public NullableInt32 id{ get; set;}
					[JsonProperty("n")]
					public NullableString name{ get; set;}
					[JsonProperty("d")]
					public NullableString description{ get; set;}
					[JsonProperty("tz")]
					public NullableString timezone{ get; set;}
					/// <summary>
					/// mti and mtn arrive as separate keys and are stored separately. Nothing here
					/// checks that typeid and typename agree.
					/// </summary>
					[JsonProperty("mti")]
					public NullableInt32 typeid{ get; set;}
					[JsonProperty("mtn")]
					public NullableString typename{ get; set;}
					/// <summary>
					/// ca, mds and rfqQty are plain bool? values, not wrappers. A JSON null and a
					/// missing key therefore end in the same state, with HasValue false.
					/// </summary>
					[JsonProperty("ca")]
					public bool? allowclearingaccountchange{ get; set;}
					[JsonProperty("rx")]
					public NullableInt32 ratioext{ get; set;}
					[JsonProperty("mds")]
					public bool? requiremdsubscription{ get; set;}
					[JsonProperty("rfqQty")]
					public bool? supportrfqqty{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"MarketRecord\": " + OutputAsJson() + "}";
					}
					/// <summary>
					/// Uses the same flat walk as the other records. A boolean under a key other
					/// than ca, mds or rfqQty is ignored, as is a number under a string key.
					/// </summary>
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							switch (reader.TokenType)
							{
								case JsonToken.String:
									// A string under a flag key, such as "ca": "true", matches
									// none of the four string keys and leaves the flag unset. The
									// flags are filled from Boolean tokens and nothing else.
									if (currentpropertyname == "n")
										name = new NullableString(value);
									else if (currentpropertyname == "d")
										description = new NullableString(value);
									else if (currentpropertyname == "tz")
										timezone = new NullableString(value);
									else if (currentpropertyname == "mtn")
										typename = new NullableString(value);
									break;
								// bool.Parse receives the reader's string form, "True" or "False",
								// which it accepts without regard to case.
								case JsonToken.Boolean:
									if (currentpropertyname == "ca")
										allowclearingaccountchange = bool.Parse(value);
									else if (currentpropertyname == "mds")
										requiremdsubscription = bool.Parse(value);
									else if (currentpropertyname == "rfqQty")
										supportrfqqty = bool.Parse(value);
									break;
								case JsonToken.Integer:
								case JsonToken.Float:
									// i, mti and rx go through int.Parse, so a value such as
									// 2147483648 raises OverflowException. No LoadFromJson in this
									// file catches it, so it propagates out through every
									// enclosing reader.
									if (currentpropertyname == "i")
										id = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "mti")
										typeid = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "rx")
										ratioext = new NullableInt32(int.Parse(value));
									break;
								// For the bool? flags, null is stored as default(bool?), meaning
								// no value. The output below then leaves those keys out, unlike
								// the wrapper-typed members.
								case JsonToken.Null:
									if (currentpropertyname == "n")
										name = new NullableString(null);
									else if (currentpropertyname == "d")
										description = new NullableString(null);
									else if (currentpropertyname == "tz")
										timezone = new NullableString(null);
									else if (currentpropertyname == "mtn")
										typename = new NullableString(null);
									else if (currentpropertyname == "ca")
										allowclearingaccountchange = default(bool?);
									else if (currentpropertyname == "mds")
										requiremdsubscription = default(bool?);
									else if (currentpropertyname == "rfqQty")
										supportrfqqty = default(bool?);
									else if (currentpropertyname == "i")
										id = new NullableInt32(null);
									else if (currentpropertyname == "mti")
										typeid = new NullableInt32(null);
									else if (currentpropertyname == "rx")
										ratioext = new NullableInt32(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					/// <summary>
					/// Output order is id, name, description, timezone, typeid, typename, then the
					/// three flags, with ratioext between the first and second flag.
					/// </summary>
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (name != null)
						{
							writer.WritePropertyName("name");
							writer.WriteValue(name);
						}
						if (description != null)
						{
							writer.WritePropertyName("description");
							writer.WriteValue(description);
						}
						if (timezone != null)
						{
							writer.WritePropertyName("timezone");
							writer.WriteValue(timezone);
						}
						if (typeid != null)
						{
							writer.WritePropertyName("typeid");
							writer.WriteValue(typeid);
						}
						if (typename != null)
						{
							writer.WritePropertyName("typename");
							writer.WriteValue(typename);
						}
						// The bool? flags are tested with HasValue, so a flag that was null or
						// absent is omitted, while true and false are both written.
						if (allowclearingaccountchange.HasValue)
						{
							writer.WritePropertyName("allowclearingaccountchange");
							writer.WriteValue(allowclearingaccountchange);
						}
						if (ratioext != null)
						{
							writer.WritePropertyName("ratioext");
							writer.WriteValue(ratioext);
						}
						if (requiremdsubscription.HasValue)
						{
							writer.WritePropertyName("requiremdsubscription");
							writer.WriteValue(requiremdsubscription);
						}
						if (supportrfqqty.HasValue)
						{
							writer.WritePropertyName("supportrfqqty");
							writer.WriteValue(supportrfqqty);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
				/// <summary>
				/// Maps a market and tick type to a table name and region: i id, mid market id, tti
				/// tick type id, tn table name, ar region.
				/// </summary>
				internal class MarketDataMap : ITTMessage
				{
					/// <summary>
					/// Holds three 32-bit ids and two strings. mid and tti are stored as plain
					/// numbers and are not checked against the market or tick-type tables here.
					/// </summary>
					[JsonProperty("i")]
					public NullableInt32 id{ get; set;}
					[JsonProperty("mid")]
					public NullableInt32 marketid{ get; set;}
					[JsonProperty("tti")]
					public NullableInt32 ticktypeid{ get; set;}
					[JsonProperty("tn")]
					public NullableString tablename{ get; set;}
					[JsonProperty("ar")]
					public NullableString awsregion{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"MarketDataMap\": " + OutputAsJson() + "}";
					}
					/// <summary>
					/// Flat record reader with the same token rules as the other records. Unknown
					/// keys are ignored.
					/// </summary>
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							// Unknown keys, booleans and nested values leave the record unchanged.
							// The five listed keys are the only ones that write members.
							switch (reader.TokenType)
							{
								case JsonToken.String:
									if (currentpropertyname == "tn")
										tablename = new NullableString(value);
									else if (currentpropertyname == "ar")
										awsregion = new NullableString(value);
									break;
								case JsonToken.Integer:
								case JsonToken.Float:
									// A table name sent as a number, such as "tn": 5, lands here
									// and matches none of i, mid or tti, so tablename stays unset.
									if (currentpropertyname == "i")
										id = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "mid")
										marketid = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "tti")
										ticktypeid = new NullableInt32(int.Parse(value));
									break;
								case JsonToken.Null:
									if (currentpropertyname == "tn")
										tablename = new NullableString(null);
									else if (currentpropertyname == "ar")
										awsregion = new NullableString(null);
									else if (currentpropertyname == "i")
										id = new NullableInt32(null);
									else if (currentpropertyname == "mid")
										marketid = new NullableInt32(null);
									else if (currentpropertyname == "tti")
										ticktypeid = new NullableInt32(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						// Members are written in the order id, marketid, ticktypeid, tablename,
						// awsregion, each present when its wrapper exists.
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (marketid != null)
						{
							writer.WritePropertyName("marketid");
							writer.WriteValue(marketid);
						}
						if (ticktypeid != null)
						{
							writer.WritePropertyName("ticktypeid");
							writer.WriteValue(ticktypeid);
						}
						if (tablename != null)
						{
							writer.WritePropertyName("tablename");
							writer.WriteValue(tablename);
						}
						if (awsregion != null)
						{
							writer.WritePropertyName("awsregion");
							writer.WriteValue(awsregion);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
				/// <summary>
				/// Counterparty entry. The participant number is 64-bit, while the ids are 32-bit.
				/// </summary>
				internal class CounterParty : ITTMessage
				{
					[JsonProperty("i")]
					public NullableInt32 id{ get; set;}
					/// <summary>
					/// Here m fills marketid, while in SecurityExchangeRecord the same letter fills
					/// market. Letter meanings are set per record type, not shared across the file.
					/// </summary>
					[JsonProperty("m")]
					public NullableInt32 marketid{ get; set;}
					[JsonProperty("inst")]
					public NullableString institution{ get; set;}
					[JsonProperty("pn")]
					public NullableInt64 participantnumber{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"CounterParty\": " + OutputAsJson() + "}";
					}
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							switch (reader.TokenType)
							{
								case JsonToken.String:
									// inst is the only string key in this record. A string under
									// i, m or pn is ignored.
									if (currentpropertyname == "inst")
										institution = new NullableString(value);
									break;
								case JsonToken.Integer:
								case JsonToken.Float:
									// pn uses long.Parse, so a participant number such as
									// 5000000000 loads. The same number under i or m overflows
									// int.Parse and throws.
									if (currentpropertyname == "i")
										id = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "m")
										marketid = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "pn")
										participantnumber = new NullableInt64(long.Parse(value));
									break;
								case JsonToken.Null:
									if (currentpropertyname == "inst")
										institution = new NullableString(null);
									else if (currentpropertyname == "i")
										id = new NullableInt32(null);
									else if (currentpropertyname == "m")
										marketid = new NullableInt32(null);
									else if (currentpropertyname == "pn")
										participantnumber = new NullableInt64(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						// Output order is id, marketid, institution, participantnumber.
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (marketid != null)
						{
							writer.WritePropertyName("marketid");
							writer.WriteValue(marketid);
						}
						if (institution != null)
						{
							writer.WritePropertyName("institution");
							writer.WriteValue(institution);
						}
						if (participantnumber != null)
						{
							writer.WritePropertyName("participantnumber");
							writer.WriteValue(participantnumber);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
			}
			/// <summary>
			/// Product-level lookup tables: product types, groups, currencies, and asset classes.
			/// </summary>
			internal class ProductAuxData : ITTMessage
			{
				/// <summary>
				/// Four tables hold GenericRecord, and currencies alone uses CurrencyRecord, which
				/// has its own key mapping.
				/// </summary>
				[JsonProperty("prodTypes")]
				public GenericRecord[] producttypes{ get; set;}
				[JsonProperty("prodGroups")]
				public GenericRecord[] productgroups{ get; set;}
				[JsonProperty("currencies")]
				public CurrencyRecord[] currencies{ get; set;}
				[JsonProperty("prodAssetClass")]
				public GenericRecord[] productassetclass{ get; set;}
				[JsonProperty("prodSubAssetClass")]
				public GenericRecord[] productsubassetclass{ get; set;}
				public override string ToString()
				{
					return AsJson();
				}
				public override string AsJson()
				{
					return "{\"ProductAuxData\": " + OutputAsJson() + "}";
				}
				/// <summary>
				/// Uses the same container walk as GlobalAuxData. An object under any key is
				/// skipped, because each member here is an array.
				/// </summary>
				public override void LoadFromJson(ref JsonTextReader reader)
				{
					string currentpropertyname = string.Empty;
					while (reader.Read())
					{
						if (reader.TokenType == JsonToken.PropertyName)
						{
							currentpropertyname = reader.Value.ToString();
							reader.Read();
						}
						string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
						switch (reader.TokenType)
						{
							// A null array value is ignored, and the member keeps its prior value.
							case JsonToken.Null:
								break;
							case JsonToken.EndObject:
								return; // Finished
							case JsonToken.StartObject:
								reader.Skip();
								break;
							case JsonToken.StartArray:
							{
								// Array parsing matches the global tables. Object elements are
								// parsed, scalar elements are ignored, and [] produces a
								// zero-length array.
								if (currentpropertyname == "prodTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									// The new array replaces the member outright, so a prodTypes
									// key repeated later in the object discards this one.
									producttypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "prodGroups")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									productgroups = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "currencies")
								{
									var jsonobjects = new System.Collections.Generic.List<CurrencyRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new CurrencyRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									currencies = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "prodAssetClass")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									productassetclass = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "prodSubAssetClass")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									productsubassetclass = jsonobjects.ToArray();
								}
								else
									reader.Skip();
							}
								break;
						}
					}
				}
				public override string OutputAsJson()
				{
					// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
					var sb = new StringWriter();
					var writer = new JsonTextWriter(sb);
					// Output order is producttypes, productgroups, currencies, productassetclass,
					// productsubassetclass.
					writer.WriteStartObject();
					// Arrays that are null or empty are left out of the output.
					if ((producttypes != null) && (producttypes.Length != 0))
					{
						writer.WritePropertyName("producttypes");
						writer.WriteStartArray();
						foreach (var item in producttypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((productgroups != null) && (productgroups.Length != 0))
					{
						writer.WritePropertyName("productgroups");
						writer.WriteStartArray();
						foreach (var item in productgroups)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((currencies != null) && (currencies.Length != 0))
					{
						writer.WritePropertyName("currencies");
						writer.WriteStartArray();
						foreach (var item in currencies)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((productassetclass != null) && (productassetclass.Length != 0))
					{
						writer.WritePropertyName("productassetclass");
						writer.WriteStartArray();
						foreach (var item in productassetclass)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((productsubassetclass != null) && (productsubassetclass.Length != 0))
					{
						writer.WritePropertyName("productsubassetclass");
						writer.WriteStartArray();
						foreach (var item in productsubassetclass)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					writer.WriteEndObject();
					return sb.ToString();
				}
					/// <summary>
					/// Currency entry. Note that the key "c" maps to id and "i" maps to isocode.
					/// </summary>
					internal class CurrencyRecord : ITTMessage
				{
					[JsonProperty("c")]
					public NullableInt32 id{ get; set;}
					[JsonProperty("a")]
					public NullableString abbreviation{ get; set;}
					[JsonProperty("s")]
					public NullableString symbol{ get; set;}
					[JsonProperty("d")]
					public NullableString description{ get; set;}
					[JsonProperty("i")]
					public NullableInt32 isocode{ get; set;}
					/// <summary>
					/// The key pridalin is matched exactly as spelled and fills ttvalue.
					/// OutputAsJson writes it back under the member name ttvalue.
					/// </summary>
					[JsonProperty("pridalin")]
					public NullableInt32 ttvalue{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"CurrencyRecord\": " + OutputAsJson() + "}";
					}
					/// <summary>
					/// String tokens fill a, s and d, numbers fill c, i and pridalin, and a JSON
					/// null on any of the six keys stores an empty wrapper.
					/// </summary>
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							switch (reader.TokenType)
							{
								case JsonToken.String:
									// A code sent as a string under c or i matches nothing here.
									// id and isocode are filled from numeric tokens and nothing
									// else.
									if (currentpropertyname == "a")
										abbreviation = new NullableString(value);
									else if (currentpropertyname == "s")
										symbol = new NullableString(value);
									else if (currentpropertyname == "d")
										description = new NullableString(value);
									break;
								case JsonToken.Integer:
								case JsonToken.Float:
									// The key "c" fills id here, while "i" fills isocode. The
									// letters are not paired with members the same way as in the
									// other records.
									if (currentpropertyname == "c")
										id = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "i")
										isocode = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "pridalin")
										ttvalue = new NullableInt32(int.Parse(value));
									break;
								case JsonToken.Null:
									if (currentpropertyname == "a")
										abbreviation = new NullableString(null);
									else if (currentpropertyname == "s")
										symbol = new NullableString(null);
									else if (currentpropertyname == "d")
										description = new NullableString(null);
									else if (currentpropertyname == "c")
										id = new NullableInt32(null);
									else if (currentpropertyname == "i")
										isocode = new NullableInt32(null);
									else if (currentpropertyname == "pridalin")
										ttvalue = new NullableInt32(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						// The output keys id and isocode do not carry the c and i letters. Text
						// from this method read back through LoadFromJson would leave both unset.
						if (id != null)
						{
							writer.WritePropertyName("id");
							writer.WriteValue(id);
						}
						if (abbreviation != null)
						{
							writer.WritePropertyName("abbreviation");
							writer.WriteValue(abbreviation);
						}
						if (symbol != null)
						{
							writer.WritePropertyName("symbol");
							writer.WriteValue(symbol);
						}
						if (description != null)
						{
							writer.WritePropertyName("description");
							writer.WriteValue(description);
						}
						if (isocode != null)
						{
							writer.WritePropertyName("isocode");
							writer.WriteValue(isocode);
						}
						if (ttvalue != null)
						{
							writer.WritePropertyName("ttvalue");
							writer.WriteValue(ttvalue);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
			}
			/// <summary>
			/// Instrument-level lookup tables, including tick tables. All members are arrays.
			/// </summary>
			internal class InstrumentAuxData : ITTMessage
			{
				/// <summary>
				/// Twelve tables hold GenericRecord, and tickTables alone uses TickTableRecord.
				/// </summary>
				[JsonProperty("priceDisplayTypes")]
				public GenericRecord[] pricedisplaytypes{ get; set;}
				[JsonProperty("tenorTypes")]
				public GenericRecord[] tenortypes{ get; set;}
				[JsonProperty("deliveryTypes")]
				public GenericRecord[] deliverytypes{ get; set;}
				[JsonProperty("priceDisplayFormats")]
				public GenericRecord[] pricedisplayformats{ get; set;}
				/// <summary>
				/// comboTypes fills combinationtypes, and unitsOfMeasure further down fills
				/// unitsofm. These member names are also the output keys.
				/// </summary>
				[JsonProperty("comboTypes")]
				public GenericRecord[] combinationtypes{ get; set;}
				[JsonProperty("optionCodes")]
				public GenericRecord[] optioncodes{ get; set;}
				[JsonProperty("optionSchemes")]
				public GenericRecord[] optionschemes{ get; set;}
				[JsonProperty("expiryTypes")]
				public GenericRecord[] expirytypes{ get; set;}
				[JsonProperty("unitsOfMeasure")]
				public GenericRecord[] unitsofm{ get; set;}
				[JsonProperty("matchingAlgorithm")]
				public GenericRecord[] matchingalgorithm{ get; set;}
				[JsonProperty("tickTables")]
				public TickTableRecord[] ticktablerecords{ get; set;}
				[JsonProperty("seriesTerms")]
				public GenericRecord[] seriesterms{ get; set;}
				[JsonProperty("functionIds")]
				public GenericRecord[] functionids{ get; set;}
				public override string ToString()
				{
					return AsJson();
				}
				public override string AsJson()
				{
					return "{\"InstrumentAuxData\": " + OutputAsJson() + "}";
				}
				/// <summary>
				/// Uses the same container walk as ProductAuxData. An array under a key missing
				/// from the branch list is skipped whole.
				/// </summary>
				public override void LoadFromJson(ref JsonTextReader reader)
				{
					string currentpropertyname = string.Empty;
					while (reader.Read())
					{
						if (reader.TokenType == JsonToken.PropertyName)
						{
							currentpropertyname = reader.Value.ToString();
							reader.Read();
						}
						string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
						switch (reader.TokenType)
						{
							// A null array value is ignored, and the member keeps its prior value.
							case JsonToken.Null:
								break;
							case JsonToken.EndObject:
								return; // Finished
							case JsonToken.StartObject:
								// An object under a table key, such as "tickTables": {}, is
								// skipped and leaves that table as it was, which is null on a
								// fresh instance.
								reader.Skip();
								break;
							case JsonToken.StartArray:
							{
								// Each branch parses object elements one by one until EndArray. A
								// key seen twice keeps only the last array.
								if (currentpropertyname == "priceDisplayTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									pricedisplaytypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "tenorTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									tenortypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "deliveryTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									deliverytypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "priceDisplayFormats")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									pricedisplayformats = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "comboTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									combinationtypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "optionCodes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									optioncodes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "optionSchemes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									optionschemes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "expiryTypes")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									expirytypes = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "unitsOfMeasure")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									unitsofm = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "matchingAlgorithm")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									matchingalgorithm = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "tickTables")
								{
									var jsonobjects = new System.Collections.Generic.List<TickTableRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new TickTableRecord();
											// Each row's reader returns on the row's closing
											// brace, so rows are collected in the order they
											// appear on the wire.
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									ticktablerecords = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "seriesTerms")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									seriesterms = jsonobjects.ToArray();
								}
								else if (currentpropertyname == "functionIds")
								{
									var jsonobjects = new System.Collections.Generic.List<GenericRecord>();
									while (reader.TokenType != JsonToken.EndArray)
									{
										if (!reader.Read())
											break;
										if (reader.TokenType == JsonToken.StartObject)
										{
											var jsonobject = new GenericRecord();
											jsonobject.LoadFromJson(ref reader);
											jsonobjects.Add(jsonobject);
										}
									}
									functionids = jsonobjects.ToArray();
								}
								else
									reader.Skip();
							}
								break;
						}
					}
				}
				public override string OutputAsJson()
				{
					// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
					var sb = new StringWriter();
					var writer = new JsonTextWriter(sb);
					writer.WriteStartObject();
					// Arrays that are null or empty are omitted, and keys are the member names
					// rather than the wire names.
					if ((pricedisplaytypes != null) && (pricedisplaytypes.Length != 0))
					{
						writer.WritePropertyName("pricedisplaytypes");
						writer.WriteStartArray();
						foreach (var item in pricedisplaytypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((tenortypes != null) && (tenortypes.Length != 0))
					{
						writer.WritePropertyName("tenortypes");
						writer.WriteStartArray();
						foreach (var item in tenortypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((deliverytypes != null) && (deliverytypes.Length != 0))
					{
						writer.WritePropertyName("deliverytypes");
						writer.WriteStartArray();
						foreach (var item in deliverytypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((pricedisplayformats != null) && (pricedisplayformats.Length != 0))
					{
						writer.WritePropertyName("pricedisplayformats");
						writer.WriteStartArray();
						foreach (var item in pricedisplayformats)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((combinationtypes != null) && (combinationtypes.Length != 0))
					{
						writer.WritePropertyName("combinationtypes");
						writer.WriteStartArray();
						foreach (var item in combinationtypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((optioncodes != null) && (optioncodes.Length != 0))
					{
						writer.WritePropertyName("optioncodes");
						writer.WriteStartArray();
						foreach (var item in optioncodes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((optionschemes != null) && (optionschemes.Length != 0))
					{
						writer.WritePropertyName("optionschemes");
						writer.WriteStartArray();
						foreach (var item in optionschemes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((expirytypes != null) && (expirytypes.Length != 0))
					{
						writer.WritePropertyName("expirytypes");
						writer.WriteStartArray();
						foreach (var item in expirytypes)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((unitsofm != null) && (unitsofm.Length != 0))
					{
						writer.WritePropertyName("unitsofm");
						writer.WriteStartArray();
						foreach (var item in unitsofm)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((matchingalgorithm != null) && (matchingalgorithm.Length != 0))
					{
						writer.WritePropertyName("matchingalgorithm");
						writer.WriteStartArray();
						foreach (var item in matchingalgorithm)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((ticktablerecords != null) && (ticktablerecords.Length != 0))
					{
						writer.WritePropertyName("ticktablerecords");
						writer.WriteStartArray();
						// Each row is written by TickTableRecord.OutputAsJson with its long key
						// names, so rows here show marketid and ticksize rather than m and ts.
						foreach (var item in ticktablerecords)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((seriesterms != null) && (seriesterms.Length != 0))
					{
						writer.WritePropertyName("seriesterms");
						writer.WriteStartArray();
						foreach (var item in seriesterms)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					if ((functionids != null) && (functionids.Length != 0))
					{
						writer.WritePropertyName("functionids");
						writer.WriteStartArray();
						foreach (var item in functionids)
						{
							writer.WriteRawValue(item.OutputAsJson());
						}
						writer.WriteEndArray();
					}
					writer.WriteEndObject();
					return sb.ToString();
				}
					/// <summary>
					/// One tick-table row: m market id, e exchange id, i table id, p price, ts tick
					/// size, fp fprice.
					/// </summary>
					internal class TickTableRecord : ITTMessage
				{
					/// <summary>
					/// The six members use four numeric kinds: marketid and price are 32-bit,
					/// exchangeid is signed 64-bit, tableid is unsigned 64-bit, and ticksize and
					/// fprice are decimal.
					/// </summary>
					[JsonProperty("m")]
					public NullableInt32 marketid{ get; set;}
					[JsonProperty("e")]
					public NullableInt64 exchangeid{ get; set;}
					[JsonProperty("i")]
					public NullableUInt64 tableid{ get; set;}
					[JsonProperty("p")]
					public NullableInt32 price{ get; set;}
					[JsonProperty("ts")]
					public NullableDecimal ticksize{ get; set;}
					[JsonProperty("fp")]
					public NullableDecimal fprice{ get; set;}
					public override string ToString()
					{
						return AsJson();
					}
					public override string AsJson()
					{
						return "{\"TickTableRecord\": " + OutputAsJson() + "}";
					}
					public override void LoadFromJson(ref JsonTextReader reader)
					{
						string currentpropertyname = string.Empty;
						while (reader.Read())
						{
							if (reader.TokenType == JsonToken.PropertyName)
							{
								currentpropertyname = reader.Value.ToString();
								reader.Read();
							}
							string value = reader.Value != null ? reader.Value.ToString() : string.Empty;
							// There is no String or Boolean case. A quoted number such as "ts":
							// "0.25" falls through the switch and leaves ticksize unchanged.
							switch (reader.TokenType)
							{
								// With the reader's default double handling, a tick size of
								// 0.00001 reaches this case as the text 1E-05. NumberStyles.Float
								// allows the exponent, so decimal.Parse yields 0.00001, and plain
								// integer text such as 5 parses the same way under ts or fp.
								case JsonToken.Integer:
								case JsonToken.Float:
									// The table id is unsigned 64-bit, so ulong.Parse throws
									// OverflowException on negative text such as "-1".
									if (currentpropertyname == "i")
										tableid = new NullableUInt64(ulong.Parse(value));
									else if (currentpropertyname == "m")
										marketid = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "p")
										price = new NullableInt32(int.Parse(value));
									else if (currentpropertyname == "e")
										exchangeid = new NullableInt64(long.Parse(value));
									else if (currentpropertyname == "ts")
										ticksize = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
									else if (currentpropertyname == "fp")
										fprice = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
									break;
								// Null on any key stores an empty wrapper, which the output still
								// writes.
								case JsonToken.Null:
									if (currentpropertyname == "i")
										tableid = new NullableUInt64(null);
									else if (currentpropertyname == "m")
										marketid = new NullableInt32(null);
									else if (currentpropertyname == "p")
										price = new NullableInt32(null);
									else if (currentpropertyname == "e")
										exchangeid = new NullableInt64(null);
									else if (currentpropertyname == "ts")
										ticksize = new NullableDecimal(null);
									else if (currentpropertyname == "fp")
										fprice = new NullableDecimal(null);
									break;
								case JsonToken.EndObject:
									return; // Finished
								case JsonToken.StartObject:
									reader.Skip();
									break;
								case JsonToken.StartArray:
									reader.Skip();
									break;
							}
						}
					}
					/// <summary>
					/// Output follows member declaration order, not wire order: marketid,
					/// exchangeid, tableid, price, ticksize, fprice.
					/// </summary>
					public override string OutputAsJson()
					{
						// https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_JsonWriter.htm
						var sb = new StringWriter();
						var writer = new JsonTextWriter(sb);
						writer.WriteStartObject();
						if (marketid != null)
						{
							writer.WritePropertyName("marketid");
							writer.WriteValue(marketid);
						}
						if (exchangeid != null)
						{
							writer.WritePropertyName("exchangeid");
							writer.WriteValue(exchangeid);
						}
						if (tableid != null)
						{
							writer.WritePropertyName("tableid");
							writer.WriteValue(tableid);
						}
						if (price != null)
						{
							writer.WritePropertyName("price");
							writer.WriteValue(price);
						}
						if (ticksize != null)
						{
							writer.WritePropertyName("ticksize");
							writer.WriteValue(ticksize);
						}
						if (fprice != null)
						{
							writer.WritePropertyName("fprice");
							writer.WriteValue(fprice);
						}
						writer.WriteEndObject();
						return sb.ToString();
					}
				}
			}
		}
	}
}
