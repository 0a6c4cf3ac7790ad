/*
 * Reads and writes an instrument upload message and its per-leg records as JSON. LoadFromJson
 * walks a Newtonsoft token stream and maps short keys such as "usi" or "lcount" onto wrapper-typed
 * properties. Nested objects go to the loaders of InstrumentDownloadRecord and LegUploadRecord,
 * which advance the same shared reader. OutputAsJson builds a fresh JSON object from the
 * properties that are set, using full property names, and inserts the text each child's
 * OutputAsJson returns. AsJson and ToString wrap that text in an object keyed by the type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.IO;
using System.Xml.Serialization;


namespace braredex.messages.pds
{
    /// <summary>
    /// Top-level record holding scalar instrument attributes, an optional nested instrument object
    /// and a list of leg records. The JsonProperty keys are the same short names that LoadFromJson
    /// compares against by hand.
    /// </summary>
    internal class InstrumentUploadRecord : TTMessageType.ITTMessage
    {

		#region Properties

        /// <summary>
        /// Set only from a JSON string under "usi"; a number under that key finds no case in the
        /// number branch and is ignored.
        /// </summary>
        [JsonProperty("usi")]
        public NullableString underlyingsecurityid { get; set; }

        /// <summary>
        /// Key "lcount" holds a signed 64-bit count; OutputAsJson writes it back under "count".
        /// </summary>
        [JsonProperty("lcount")]
        public NullableInt64 count { get; set; }

        /// <summary>
        /// Filled only from a JSON array under "ulegs", one LegUploadRecord per object element in
        /// array order. An empty array yields a zero-length array rather than null.
        /// </summary>
        [JsonProperty("ulegs")]
        public LegUploadRecord[] ulegs { get; set; }

        /// <summary>
        /// Built by InstrumentDownloadRecord's own LoadFromJson when "instr" holds an object; a
        /// JSON null under "instr" sets it back to null.
        /// </summary>
        [JsonProperty("instr")]
        public InstrumentDownloadRecord instr { get; set; }

        [JsonProperty("smi")]
        public NullableInt32 secmarketid { get; set; }

        [JsonProperty("sma")]
        public NullableString secmarketalias { get; set; }

        [JsonProperty("spc")]
        public NullableString secproductcode { get; set; }

        [JsonProperty("sst")]
        public NullableInt32 secsecuritytype { get; set; }

        [JsonProperty("ssid")]
        public NullableInt32 symbolsourceid { get; set; }

        /// <summary>
        /// This "x" belongs to the upload record only. A leg's own "x" is read inside
        /// LegUploadRecord.LoadFromJson and goes to that leg's checksum.
        /// </summary>
        [JsonProperty("x")]
        public NullableUInt64 checksum { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the type-wrapped text from AsJson, so logging a record shows its type name with
        /// its fields.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Produces text such as {"InstrumentUploadRecord": {"count":2}}, so a reader of the text
        /// can tell which record type it holds.
        /// </summary>
        public override string AsJson()
        {
            return "{\"InstrumentUploadRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to sit on this object's StartObject. If it sits one token earlier,
        /// the first Read lands on StartObject with an empty field name and the whole object is
        /// skipped. Returns as soon as the loop reaches an EndObject, so nested objects must be
        /// fully consumed before then, by Skip or by a child loader.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the most recent key and is never cleared, so every value token is matched
            // against the key that came before it.
            string fieldName = string.Empty;

            while (reader.Read())
            {
                // Records the property name and steps the reader onto its value, so the switch
                // below always sees a value token and never the name.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    reader.Read();
                }

                // Text form of the current token, used by the Parse calls. Tokens with no value,
                // such as StartObject or Null, give an empty string that their branches never
                // read.
                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        // Only string tokens set the three string fields. A key seen twice keeps
                        // its last value, and a string under any other key is passed over.
                        if (fieldName == "usi")
                        {
                            this.underlyingsecurityid = new NullableString(value); 
                        }
                        else if (fieldName == "sma")
                        {
                            this.secmarketalias = new NullableString(value); 
                        }
                        else if (fieldName == "spc")
                        {
                            this.secproductcode = new NullableString(value); 
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Numbers are parsed from their text form. A fractional value such as 1.5
                        // makes Parse throw FormatException. A negative value under "x", or one
                        // beyond Int32 range under "smi", "sst" or "ssid", throws
                        // OverflowException, and fields assigned before that stay set.
                        if (fieldName == "x")
                        {
                            this.checksum = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "smi")
                        {
                            this.secmarketid = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "sst")
                        {
                            this.secsecuritytype = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "ssid")
                        {
                            this.symbolsourceid = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "lcount")
                        {
                            this.count = new NullableInt64(Int64.Parse(value)); 
                        }
                        break;
                    // An explicit null stores a wrapper holding null instead of leaving the
                    // property unassigned. For "instr" it drops any nested record loaded earlier.
                    case JsonToken.Null:
                        if (fieldName == "usi")
                        {
                            this.underlyingsecurityid = new NullableString(null); 
                        }
                        else if (fieldName == "sma")
                        {
                            this.secmarketalias = new NullableString(null); 
                        }
                        else if (fieldName == "spc")
                        {
                            this.secproductcode = new NullableString(null); 
                        }
                        else if (fieldName == "x")
                        {
                            this.checksum = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "smi")
                        {
                            this.secmarketid = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "sst")
                        {
                            this.secsecuritytype = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "ssid")
                        {
                            this.symbolsourceid = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "lcount")
                        {
                            this.count = new NullableInt64((Int64?)null); 
                        }
                        else if (fieldName == "instr")
                        {
                            this.instr = null; 
                        }
                        break;
                    // Reaching this object's closing brace ends the load. Nested objects do not
                    // end it, because the StartObject branch skips them or passes them to a child
                    // loader.
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        // The child loader reads from the same reader, so the next Read here
                        // continues after the nested object. An object under any other key is
                        // skipped to its closing brace, so its inner EndObject cannot end this
                        // loop early.
                        if (fieldName == "instr")
                        {
                            this.instr = new InstrumentDownloadRecord(); 
                            this.instr.LoadFromJson(ref reader);
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;
                    case JsonToken.StartArray:
                        // Reads elements one by one until the array's EndArray. Each object
                        // element goes to a new LegUploadRecord, and non-object elements such as
                        // bare numbers are read past and dropped. For [{...},{...}] this yields
                        // two legs.
                        if (fieldName == "ulegs")
                        {
                            List<LegUploadRecord> objArray = new List<LegUploadRecord>();
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                // Stops with the legs collected so far if the input ends before
                                // the array closes.
                                if (!reader.Read())
                                    break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    LegUploadRecord value3 = new LegUploadRecord();
                                    value3.LoadFromJson(ref reader);
                                    objArray.Add(value3);
                                }
                            }
                            // Replaces any ulegs loaded earlier rather than appending to it.
                            this.ulegs = objArray.ToArray();
                        }
                        else
                        {
                            // An array under any other key is skipped whole, so its contents are
                            // not read as fields of this record.
                            reader.Skip();
                        }
                        break;
                }
            }
        }      

        /// <summary>
        /// Writes only properties that are set, in declaration order, under their full names, for
        /// example "underlyingsecurityid" rather than "usi". The keys in this text therefore differ
        /// from the ones LoadFromJson matches.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();

            if (underlyingsecurityid != null)
            {
                writer.WritePropertyName("underlyingsecurityid");
                writer.WriteValue((string)underlyingsecurityid); 
            }
            if (count != null)
            {
                writer.WritePropertyName("count");
                writer.WriteValue((long?)count); 
            }
            // A zero-length ulegs, which LoadFromJson produces for "ulegs": [], is left out just
            // like a null one.
            if (ulegs != null && ulegs.Length > 0)
            {
                writer.WritePropertyName("ulegs");
                writer.WriteStartArray();
                foreach (var item in ulegs)
                {
                    // Each leg's own JSON text is inserted verbatim as an array element rather
                    // than serialized again.
                    writer.WriteRawValue(item.OutputAsJson()); 
                }
                writer.WriteEndArray();
            }
            if (instr != null)
            {
                writer.WritePropertyName("instr");
                writer.WriteRawValue(instr.OutputAsJson()); 
            }
            if (secmarketid != null)
            {
                writer.WritePropertyName("secmarketid");
                writer.WriteValue((Int32?)secmarketid); 
            }
            if (secmarketalias != null)
            {
                writer.WritePropertyName("secmarketalias");
                writer.WriteValue((string)secmarketalias); 
            }
            if (secproductcode != null)
            {
                writer.WritePropertyName("secproductcode");
                writer.WriteValue((string)secproductcode); 
            }
            if (secsecuritytype != null)
            {
                writer.WritePropertyName("secsecuritytype");
                writer.WriteValue((Int32?)secsecuritytype); 
            }
            if (symbolsourceid != null)
            {
                writer.WritePropertyName("symbolsourceid");
                writer.WriteValue((Int32?)symbolsourceid); 
            }
            if (checksum != null)
            {
                writer.WritePropertyName("checksum");
                writer.WriteValue((UInt64?)checksum); 
            }

            writer.WriteEndObject();
            return stringWriter.ToString();
        }
		#endregion 

	#region Child classes

	#region LegUploadRecord
    /// <summary>
    /// Per-leg part of an upload: market, symbol, type and date values, plus an optional nested
    /// LegRecord under key "l". It loads and writes the same way as the enclosing class.
    /// </summary>
    internal class LegUploadRecord : TTMessageType.ITTMessage
    {

		#region Properties

        [JsonProperty("lm")]
        public NullableInt32 marketid { get; set; }

        [JsonProperty("ls")]
        public NullableString symbol { get; set; }

        [JsonProperty("lt")]
        public NullableInt32 typeid { get; set; }

        [JsonProperty("ld")]
        public NullableUInt64 date { get; set; }

        [JsonProperty("l")]
        public LegRecord leg { get; set; }

        [JsonProperty("lun")]
        public NullableString universalname { get; set; }

        [JsonProperty("x")]
        public NullableUInt64 checksum { get; set; }

        #endregion

        #region Methods

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"LegUploadRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Has the same precondition as the enclosing loader: the reader must start on this leg's
        /// StartObject. When called from the ulegs loop it returns on the leg's closing brace, so
        /// that loop moves on to the next element.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string fieldName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (fieldName == "ls")
                        {
                            this.symbol = new NullableString(value); 
                        }
                        else if (fieldName == "lun")
                        {
                            this.universalname = new NullableString(value); 
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Date and checksum parse as unsigned 64-bit, so a negative number under
                        // "ld" or "x" throws OverflowException. Values under "lm" and "lt" must
                        // fit in Int32.
                        if (fieldName == "ld")
                        {
                            this.date = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "x")
                        {
                            this.checksum = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "lm")
                        {
                            this.marketid = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "lt")
                        {
                            this.typeid = new NullableInt32(Int32.Parse(value)); 
                        }
                        break;
                    case JsonToken.Null:
                        if (fieldName == "ls")
                        {
                            this.symbol = new NullableString(null); 
                        }
                        else if (fieldName == "lun")
                        {
                            this.universalname = new NullableString(null); 
                        }
                        else if (fieldName == "ld")
                        {
                            this.date = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "x")
                        {
                            this.checksum = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "lm")
                        {
                            this.marketid = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "lt")
                        {
                            this.typeid = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "l")
                        {
                            this.leg = null; 
                        }
                        break;
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        // An object under "l" is loaded into a new LegRecord through the shared
                        // reader; objects under other keys are skipped whole.
                        if (fieldName == "l")
                        {
                            this.leg = new LegRecord(); 
                            this.leg.LoadFromJson(ref reader);
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;
                    // No leg field takes an array, so every array is skipped to its closing
                    // bracket.
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }      

        /// <summary>
        /// Emits the set fields under their full names, placing the nested LegRecord's text
        /// unchanged under "leg".
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();

            if (marketid != null)
            {
                writer.WritePropertyName("marketid");
                writer.WriteValue((Int32?)marketid); 
            }
            if (symbol != null)
            {
                writer.WritePropertyName("symbol");
                writer.WriteValue((string)symbol); 
            }
            if (typeid != null)
            {
                writer.WritePropertyName("typeid");
                writer.WriteValue((Int32?)typeid); 
            }
            if (date != null)
            {
                writer.WritePropertyName("date");
                writer.WriteValue((UInt64?)date); 
            }
            if (leg != null)
            {
                writer.WritePropertyName("leg");
                writer.WriteRawValue(leg.OutputAsJson()); 
            }
            if (universalname != null)
            {
                writer.WritePropertyName("universalname");
                writer.WriteValue((string)universalname); 
            }
            if (checksum != null)
            {
                writer.WritePropertyName("checksum");
                writer.WriteValue((UInt64?)checksum); 
            }

            writer.WriteEndObject();
            return stringWriter.ToString();
        }
		#endregion 
    }
	#endregion

	#endregion
    }

}
