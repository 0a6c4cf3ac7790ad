/*
 * Reads and writes a yield record for an instrument as JSON, as a flat object with no nested
 * records. LoadFromJson walks a Newtonsoft token stream and matches each short key against a fixed
 * set, choosing the branch by token type. It stores each value in a wrapper-typed property.
 * OutputAsJson writes the properties that are set under their full names, and AsJson and ToString
 * wrap that text in an object keyed by the type name.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using System.IO;
using System.Xml.Serialization;


namespace braredex.messages.pds
{
    /// <summary>
    /// Holds identifier, coupon, basis, settlement and date fields. Every date and the timestamp
    /// are unsigned 64-bit numbers, while the name, origin, coupon percent, basis value and both
    /// conversion-factor fields are kept as strings.
    /// </summary>
    internal class InstrumentYieldRecord : TTMessageType.ITTMessage
    {

		#region Properties

        /// <summary>
        /// Key "i" is this record's own id; the key "id" further down is the issue date, not this
        /// field.
        /// </summary>
        [JsonProperty("i")]
        public NullableUInt64 id { get; set; }

        [JsonProperty("v")]
        public NullableUInt64 version { get; set; }

        [JsonProperty("iid")]
        public NullableUInt64 instrumentid { get; set; }

        [JsonProperty("iv")]
        public NullableUInt64 instrumentversion { get; set; }

        [JsonProperty("ui")]
        public NullableUInt64 userid { get; set; }

        [JsonProperty("n")]
        public NullableString name { get; set; }

        [JsonProperty("t")]
        public NullableInt32 yieldtype { get; set; }

        /// <summary>
        /// The maturity date is read from key "e".
        /// </summary>
        [JsonProperty("e")]
        public NullableUInt64 maturitydate { get; set; }

        /// <summary>
        /// Stored as text, so only a JSON string under "cp" sets it. A numeric 5.25 arrives as a
        /// Float token, finds no "cp" case in the number branch and leaves the property unchanged.
        /// The same holds for "bv" and "cfa".
        /// </summary>
        [JsonProperty("cp")]
        public NullableString couponpercent { get; set; }

        /// <summary>
        /// Keys are compared by exact equality, so "cf" (frequency, Int32) never matches "cfa"
        /// (conversion factor, string) or "fcft".
        /// </summary>
        [JsonProperty("cf")]
        public NullableInt32 couponfrequency { get; set; }

        [JsonProperty("bt")]
        public NullableInt32 basistype { get; set; }

        [JsonProperty("bv")]
        public NullableString basisvalue { get; set; }

        [JsonProperty("org")]
        public NullableString origin { get; set; }

        /// <summary>
        /// "st" is the settlement type, an Int32, while "sd" is the settlement date, an unsigned
        /// 64-bit number. Swapping them would send a date through Int32.Parse.
        /// </summary>
        [JsonProperty("st")]
        public NullableInt32 settlementtype { get; set; }

        [JsonProperty("sd")]
        public NullableUInt64 settlementdate { get; set; }

        [JsonProperty("cd")]
        public NullableUInt64 contractdate { get; set; }

        [JsonProperty("dd")]
        public NullableUInt64 deliverydate { get; set; }

        /// <summary>
        /// Key "id" maps to the issue date, not to the record id, which uses "i".
        /// </summary>
        [JsonProperty("id")]
        public NullableUInt64 issuedate { get; set; }

        [JsonProperty("fcd")]
        public NullableUInt64 firstcoupondate { get; set; }

        [JsonProperty("ts")]
        public NullableUInt64 timestamp { get; set; }

        [JsonProperty("cfa")]
        public NullableString conversionfactor { get; set; }

        /// <summary>
        /// "dc" is the day count, an Int32; "cd" is the contract date, an unsigned 64-bit number.
        /// </summary>
        [JsonProperty("dc")]
        public NullableInt32 daycount { get; set; }

        [JsonProperty("fcft")]
        public NullableString futconversionfactortype { get; set; }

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
        /// Produces text such as {"InstrumentYieldRecord": {"id":7}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"InstrumentYieldRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must sit on this record's StartObject. If it sits one token earlier, the
        /// first Read returns StartObject with an empty key and the whole record is skipped.
        /// Returns at the first EndObject the loop reaches, leaving the reader on it.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Keeps the last key seen; it is never reset, so each value is matched against the key
            // just before it.
            string fieldName = string.Empty;

            while (reader.Read())
            {
                // Records the key and steps onto its value, so the switch below sees the value
                // token rather than the name.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    reader.Read();
                }

                // Text of the current token, used by the Parse calls. Null and structural tokens
                // give an empty string that their branches do not use.
                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    // String values set only the six text fields. A string under a numeric key
                    // such as "i" or "t" is ignored, and a repeated key keeps its last value.
                    case JsonToken.String:
                        if (fieldName == "n")
                        {
                            this.name = new NullableString(value); 
                        }
                        else if (fieldName == "cp")
                        {
                            this.couponpercent = new NullableString(value); 
                        }
                        else if (fieldName == "bv")
                        {
                            this.basisvalue = new NullableString(value); 
                        }
                        else if (fieldName == "org")
                        {
                            this.origin = new NullableString(value); 
                        }
                        else if (fieldName == "cfa")
                        {
                            this.conversionfactor = new NullableString(value); 
                        }
                        else if (fieldName == "fcft")
                        {
                            this.futconversionfactortype = new NullableString(value); 
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Twelve keys parse as UInt64 and five as Int32. A negative number under
                        // an unsigned key, or a value above 2147483647 under "t", "cf", "bt", "st"
                        // or "dc", makes Parse throw OverflowException. A fractional Float such as
                        // 2.5 throws FormatException, and fields assigned before the throw stay
                        // set.
                        if (fieldName == "i")
                        {
                            this.id = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "v")
                        {
                            this.version = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "iid")
                        {
                            this.instrumentid = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "iv")
                        {
                            this.instrumentversion = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "ui")
                        {
                            this.userid = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "e")
                        {
                            this.maturitydate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "sd")
                        {
                            this.settlementdate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "cd")
                        {
                            this.contractdate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "dd")
                        {
                            this.deliverydate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "id")
                        {
                            this.issuedate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "fcd")
                        {
                            this.firstcoupondate = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "ts")
                        {
                            this.timestamp = new NullableUInt64(UInt64.Parse(value)); 
                        }
                        else if (fieldName == "t")
                        {
                            this.yieldtype = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "cf")
                        {
                            this.couponfrequency = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "bt")
                        {
                            this.basistype = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "st")
                        {
                            this.settlementtype = new NullableInt32(Int32.Parse(value)); 
                        }
                        else if (fieldName == "dc")
                        {
                            this.daycount = new NullableInt32(Int32.Parse(value)); 
                        }
                        break;
                    // An explicit null stores a wrapper holding null for any known key, so a null
                    // in the input is recorded rather than treated as absent. A null under an
                    // unknown key is passed over.
                    case JsonToken.Null:
                        if (fieldName == "n")
                        {
                            this.name = new NullableString(null); 
                        }
                        else if (fieldName == "cp")
                        {
                            this.couponpercent = new NullableString(null); 
                        }
                        else if (fieldName == "bv")
                        {
                            this.basisvalue = new NullableString(null); 
                        }
                        else if (fieldName == "org")
                        {
                            this.origin = new NullableString(null); 
                        }
                        else if (fieldName == "cfa")
                        {
                            this.conversionfactor = new NullableString(null); 
                        }
                        else if (fieldName == "fcft")
                        {
                            this.futconversionfactortype = new NullableString(null); 
                        }
                        else if (fieldName == "i")
                        {
                            this.id = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "v")
                        {
                            this.version = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "iid")
                        {
                            this.instrumentid = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "iv")
                        {
                            this.instrumentversion = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "ui")
                        {
                            this.userid = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "e")
                        {
                            this.maturitydate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "sd")
                        {
                            this.settlementdate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "cd")
                        {
                            this.contractdate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "dd")
                        {
                            this.deliverydate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "id")
                        {
                            this.issuedate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "fcd")
                        {
                            this.firstcoupondate = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "ts")
                        {
                            this.timestamp = new NullableUInt64((UInt64?)null); 
                        }
                        else if (fieldName == "t")
                        {
                            this.yieldtype = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "cf")
                        {
                            this.couponfrequency = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "bt")
                        {
                            this.basistype = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "st")
                        {
                            this.settlementtype = new NullableInt32((Int32?)null); 
                        }
                        else if (fieldName == "dc")
                        {
                            this.daycount = new NullableInt32((Int32?)null); 
                        }
                        break;
                    // The record's closing brace ends the load. Nested values are skipped whole,
                    // so an inner EndObject never reaches this case.
                    case JsonToken.EndObject:
                        return;
                    // No field here takes an object, so any object value is skipped to its
                    // matching EndObject and the next Read resumes after it.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    // Arrays are skipped whole as well, so their elements are not read as fields.
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }      

        /// <summary>
        /// Writes each set property under its full name, in declaration order, so the keys differ
        /// from the short ones LoadFromJson reads. A property never assigned is left out, giving {}
        /// for a fresh record.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();

            // Identifiers come first in the output, before the name and the yield type.
            if (id != null)
            {
                writer.WritePropertyName("id");
                writer.WriteValue((UInt64?)id); 
            }
            if (version != null)
            {
                writer.WritePropertyName("version");
                writer.WriteValue((UInt64?)version); 
            }
            if (instrumentid != null)
            {
                writer.WritePropertyName("instrumentid");
                writer.WriteValue((UInt64?)instrumentid); 
            }
            if (instrumentversion != null)
            {
                writer.WritePropertyName("instrumentversion");
                writer.WriteValue((UInt64?)instrumentversion); 
            }
            if (userid != null)
            {
                writer.WritePropertyName("userid");
                writer.WriteValue((UInt64?)userid); 
            }
            if (name != null)
            {
                writer.WritePropertyName("name");
                writer.WriteValue((string)name); 
            }
            if (yieldtype != null)
            {
                writer.WritePropertyName("yieldtype");
                writer.WriteValue((Int32?)yieldtype); 
            }
            if (maturitydate != null)
            {
                writer.WritePropertyName("maturitydate");
                writer.WriteValue((UInt64?)maturitydate); 
            }
            if (couponpercent != null)
            {
                writer.WritePropertyName("couponpercent");
                writer.WriteValue((string)couponpercent); 
            }
            if (couponfrequency != null)
            {
                writer.WritePropertyName("couponfrequency");
                writer.WriteValue((Int32?)couponfrequency); 
            }
            if (basistype != null)
            {
                writer.WritePropertyName("basistype");
                writer.WriteValue((Int32?)basistype); 
            }
            if (basisvalue != null)
            {
                writer.WritePropertyName("basisvalue");
                writer.WriteValue((string)basisvalue); 
            }
            if (origin != null)
            {
                writer.WritePropertyName("origin");
                writer.WriteValue((string)origin); 
            }
            if (settlementtype != null)
            {
                writer.WritePropertyName("settlementtype");
                writer.WriteValue((Int32?)settlementtype); 
            }
            if (settlementdate != null)
            {
                writer.WritePropertyName("settlementdate");
                writer.WriteValue((UInt64?)settlementdate); 
            }
            if (contractdate != null)
            {
                writer.WritePropertyName("contractdate");
                writer.WriteValue((UInt64?)contractdate); 
            }
            if (deliverydate != null)
            {
                writer.WritePropertyName("deliverydate");
                writer.WriteValue((UInt64?)deliverydate); 
            }
            if (issuedate != null)
            {
                writer.WritePropertyName("issuedate");
                writer.WriteValue((UInt64?)issuedate); 
            }
            if (firstcoupondate != null)
            {
                writer.WritePropertyName("firstcoupondate");
                writer.WriteValue((UInt64?)firstcoupondate); 
            }
            if (timestamp != null)
            {
                writer.WritePropertyName("timestamp");
                writer.WriteValue((UInt64?)timestamp); 
            }
            // Written as a JSON string, the only token type LoadFromJson accepts for "cfa".
            if (conversionfactor != null)
            {
                writer.WritePropertyName("conversionfactor");
                writer.WriteValue((string)conversionfactor); 
            }
            if (daycount != null)
            {
                writer.WritePropertyName("daycount");
                writer.WriteValue((Int32?)daycount); 
            }
            if (futconversionfactortype != null)
            {
                writer.WritePropertyName("futconversionfactortype");
                writer.WriteValue((string)futconversionfactortype); 
            }

            // Closes the object opened at the start; every property above sits between these two
            // calls.
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
		#endregion 
    }
}
