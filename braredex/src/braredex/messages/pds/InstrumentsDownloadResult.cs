/*
 * Holds a bulk instrument download reply and converts it to and from JSON by hand. The reply has a
 * result, arrays of instrument records, deleted-instrument records and fetch errors, and two
 * counts. LoadFromJson walks one object's tokens: it parses the counts as integers, reads the
 * result through ResultBase.LoadFromJson, and reads each array element through its record type's
 * LoadFromJson on the shared reader. OutputAsJson writes only non-null, non-empty members,
 * inserting each part's own OutputAsJson text. The nested InstrumentDownloadDeleteRecord follows
 * the same pattern for three numeric fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace braredex.messages.pds
{
    internal class InstrumentsDownloadResult : TTMessageType.ITTMessage
    {
		#region Auto Properties
		[JsonProperty("result")]
		public ResultBase result { get; set;}

		[JsonProperty("instruments")]
		public InstrumentDownloadRecord[] instruments { get; set;}

		/// <summary>
		/// Set from the instrumentsCount value as sent and never computed from the instruments
		/// array, so the two can differ.
		/// </summary>
		[JsonProperty("instrumentsCount")]
		public NullableInt32 instrumentslength { get; set;}

		[JsonProperty("deletedInstruments")]
		public braredex.messages.pds.InstrumentsDownloadResult.InstrumentDownloadDeleteRecord[] deletedinstruments { get; set;}

		[JsonProperty("deletedInstrumentsCount")]
		public NullableInt32 deleteslength { get; set;}

		[JsonProperty("fetchErrors")]
		public FetchErrorRecord[] fetcherrors { get; set;}
		#endregion 

	    #region Nested Types
	    /// <summary>
	    /// One deleted-instrument entry, holding three unsigned 64-bit numbers read from the short
	    /// keys i, p and d.
	    /// </summary>
	    internal class InstrumentDownloadDeleteRecord : TTMessageType.ITTMessage
	    {
			#region Auto Properties
			[JsonProperty("i")]
			public NullableUInt64 id { get; set;}

			[JsonProperty("p")]
			public NullableUInt64 productid { get; set;}

			[JsonProperty("d")]
			public NullableUInt64 deleteutc { get; set;}
			#endregion 

		    #region Serialization
	        public override string ToString()
			{
	            return AsJson();
			}

			public override string AsJson()
			{
	            return "{\"InstrumentDownloadDeleteRecord\": " + OutputAsJson() + "}";
			}

			public override void LoadFromJson(ref JsonTextReader reader)
			{
				var currentPropName = string.Empty;
				while (reader.Read())
				{
					if (reader.TokenType == JsonToken.PropertyName)
					{
						currentPropName = reader.Value.ToString();
						reader.Read();
					}

					var value = reader.Value != null
						? reader.Value.ToString()
						: String.Empty;

					switch (reader.TokenType)
					{
						case JsonToken.Integer:
						// Integer and Float tokens both go through UInt64.Parse of the token's
						// text, so a negative number such as -1 throws OverflowException and a
						// fractional one such as 1.5 throws FormatException.
						case JsonToken.Float:
							if(currentPropName == "i") {
								this.id = new NullableUInt64(UInt64.Parse(value));
							}
							if(currentPropName == "p") {
								this.productid = new NullableUInt64(UInt64.Parse(value));
							}
							if(currentPropName == "d") {
								this.deleteutc = new NullableUInt64(UInt64.Parse(value));
							}
							break;
						case JsonToken.Null:
							if(currentPropName == "i") {
								this.id = new NullableUInt64(null);
							}
							if(currentPropName == "p") {
								this.productid = new NullableUInt64(null);
							}
							if(currentPropName == "d") {
								this.deleteutc = new NullableUInt64(null);
							}
							break;
						case JsonToken.EndObject:
							return;
						// Nested objects and arrays hold nothing this record reads, so Skip moves
						// the reader past them whole.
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
				var sw = new System.IO.StringWriter();
				var jw = new JsonTextWriter(sw);
				jw.WriteStartObject();

				// Keys written here are id, productid and deleteutc, not the i, p and d keys
				// LoadFromJson matches, so this output would not be matched by that method.
				if (this.id != null)
				{
					jw.WritePropertyName("id");
					jw.WriteValue((ulong?)this.id);
				}
				if (this.productid != null)
				{
					jw.WritePropertyName("productid");
					jw.WriteValue((ulong?)this.productid);
				}
				if (this.deleteutc != null)
				{
					jw.WritePropertyName("deleteutc");
					jw.WriteValue((ulong?)this.deleteutc);
				}

				jw.WriteEndObject();
				return sw.ToString();
			}
			#endregion
        }
		#endregion

	    #region Serialization
        public override string ToString()
		{
            return AsJson();
		}

		public override string AsJson()
		{
            // Wraps the body in an object keyed by the type name; an empty message gives
            // {"InstrumentsDownloadResult": {}}.
            return "{\"InstrumentsDownloadResult\": " + OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref JsonTextReader reader)
		{
			var currentPropName = string.Empty;
			// Returns on the first EndObject read at this level; after a nested LoadFromJson, this
			// Read moves on from wherever that call left the reader.
			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.PropertyName)
				{
					currentPropName = reader.Value.ToString();
					reader.Read();
				}

				var value = reader.Value != null
					? reader.Value.ToString()
					: String.Empty;

				switch (reader.TokenType)
				{
					case JsonToken.Integer:
					// Counts are parsed with Int32.Parse on the token text, so a value above
					// 2147483647 throws OverflowException and a fractional float throws
					// FormatException.
					case JsonToken.Float:
						if (currentPropName == "instrumentsCount")
						{
							this.instrumentslength = new NullableInt32(Int32.Parse(value));
						}
						else if (currentPropName == "deletedInstrumentsCount")
						{
							this.deleteslength = new NullableInt32(Int32.Parse(value));
						}
						break;
					// Nulls are handled only for the two counts and result; a null under an array
					// key matches nothing here, so that array keeps its previous value.
					case JsonToken.Null:
						if (currentPropName == "instrumentsCount")
						{
							this.instrumentslength = new NullableInt32(null);
						}
						else if (currentPropName == "deletedInstrumentsCount")
						{
							this.deleteslength = new NullableInt32(null);
						}
						else if (currentPropName == "result")
						{
							this.result = null;
						}
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						if (currentPropName == "result")
						{
							this.result = new ResultBase();
							this.result.LoadFromJson(ref reader);
						}
						else
						{
							reader.Skip();
						}
						break;
					case JsonToken.StartArray:
						// Each array branch starts on StartArray and reads element by element
						// until EndArray; for [] the first Read hits EndArray and the property
						// becomes an empty array rather than null.
						if (currentPropName == "instruments")
						{
							var instruments = new List<InstrumentDownloadRecord>();

							while (reader.TokenType != JsonToken.EndArray)
							{
								// Stops if the input ends before EndArray, keeping the records
								// read so far.
								if (!reader.Read())
									break;
								// Only object elements are loaded; numbers, strings or nulls
								// inside the array are passed over.
								if (reader.TokenType == JsonToken.StartObject)
								{
									var value10 = new InstrumentDownloadRecord();
									value10.LoadFromJson(ref reader);
									instruments.Add(value10);
								}
							}
							this.instruments = instruments.ToArray();
						}
						else if (currentPropName == "deletedInstruments")
						{
							var deletedinstruments = new List<InstrumentsDownloadResult.InstrumentDownloadDeleteRecord>();

							while (reader.TokenType != JsonToken.EndArray)
							{
								if (!reader.Read())
									break;
								if (reader.TokenType == JsonToken.StartObject)
								{
									var value11 = new InstrumentsDownloadResult.InstrumentDownloadDeleteRecord();
									value11.LoadFromJson(ref reader);
									deletedinstruments.Add(value11);
								}
							}
							this.deletedinstruments = deletedinstruments.ToArray();
						}
						else if (currentPropName == "fetchErrors")
						{
							var fetcherrors = new List<FetchErrorRecord>();

							while (reader.TokenType != JsonToken.EndArray)
							{
								if (!reader.Read())
									break;
								if (reader.TokenType == JsonToken.StartObject)
								{
									var value12 = new FetchErrorRecord();
									value12.LoadFromJson(ref reader);
									fetcherrors.Add(value12);
								}
							}
							this.fetcherrors = fetcherrors.ToArray();
						}
						else
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			var sw = new System.IO.StringWriter();
			var jw = new JsonTextWriter(sw);
			jw.WriteStartObject();

			if (this.result != null)
			{
				jw.WritePropertyName("result");
				jw.WriteRawValue(this.result.OutputAsJson());
			}
			// Null or empty arrays are omitted, so an empty array read from [] is not written
			// back.
			if (this.instruments != null && this.instruments.Length > 0)
			{
				jw.WritePropertyName("instruments");
				jw.WriteStartArray();
				foreach (var entry in this.instruments)
				{
					jw.WriteRawValue(entry.OutputAsJson());
				}
				jw.WriteEndArray();
			}
			if (this.instrumentslength != null)
			{
				// Written under the member names instrumentslength and deleteslength, not the
				// instrumentsCount and deletedInstrumentsCount keys LoadFromJson matches.
				jw.WritePropertyName("instrumentslength");
				jw.WriteValue((int?)this.instrumentslength);
			}
			if (this.deletedinstruments != null && this.deletedinstruments.Length > 0)
			{
				jw.WritePropertyName("deletedinstruments");
				jw.WriteStartArray();
				foreach (var entry in this.deletedinstruments)
				{
					jw.WriteRawValue(entry.OutputAsJson());
				}
				jw.WriteEndArray();
			}
			if (this.deleteslength != null)
			{
				jw.WritePropertyName("deleteslength");
				jw.WriteValue((int?)this.deleteslength);
			}
			if (this.fetcherrors != null && this.fetcherrors.Length > 0)
			{
				jw.WritePropertyName("fetcherrors");
				jw.WriteStartArray();
				foreach (var entry in this.fetcherrors)
				{
					jw.WriteRawValue(entry.OutputAsJson());
				}
				jw.WriteEndArray();
			}

			jw.WriteEndObject();
			return sw.ToString();
		}
		#endregion
    }
}
