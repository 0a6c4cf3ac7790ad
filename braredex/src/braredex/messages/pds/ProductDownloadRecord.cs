/*
 * Holds one product record as a set of nullable fields and converts it to and from JSON by hand.
 * LoadFromJson walks a JsonTextReader token by token. It matches each value to a field by the most
 * recent short key and the token kind, skips nested objects and arrays, and stops at the record's
 * closing brace. OutputAsJson writes each non-null field under its full property name in a fixed
 * order. AsJson and ToString wrap that output under a ProductDownloadRecord key. The two
 * directions use different key sets, so writing and then reading a record does not restore it.
 */
using Newtonsoft.Json;
using System;
using static braredex.messages.TTMessageType;

namespace braredex.messages.pds
{
    /// <summary>
    /// LoadFromJson assigns a property only when its key appears, so properties whose keys are
    /// absent keep whatever value they held before the call. A key given as JSON null stores a
    /// wrapper constructed from null, while the bool? fields are set back to null.
    /// </summary>
    internal class ProductDownloadRecord : ITTMessage
    {
        /// <summary>
        /// These attribute names are the compact keys of the incoming record. LoadFromJson does not
        /// read the attributes but repeats the same strings as literals, so a key renamed here is
        /// not picked up there.
        /// </summary>
        [JsonProperty("m")]
        public NullableInt32 marketid { get; set; }

        /// <summary>
        /// Key "i" fills this id, while the key "id" belongs to implieddepth further down.
        /// OutputAsJson writes this property under "id", so the same word names different fields on
        /// input and output.
        /// </summary>
        [JsonProperty("i")]
        public NullableUInt64 id { get; set; }

        [JsonProperty("f")]
        public NullableUInt64 productfamilyid { get; set; }

        [JsonProperty("s")]
        public NullableString symbol { get; set; }

        [JsonProperty("n")]
        public NullableString name { get; set; }

        [JsonProperty("a")]
        public NullableString alias { get; set; }

        [JsonProperty("t")]
        public NullableInt32 typeid { get; set; }

        [JsonProperty("pdo")]
        public NullableInt32 producttypedisplayorder { get; set; }

        [JsonProperty("rev")]
        public NullableUInt64 modrevision { get; set; }

        /// <summary>
        /// This and strikepricedisplaydecimals are the only fields parsed with long.Parse, so they
        /// accept values below int.MinValue or above int.MaxValue.
        /// </summary>
        [JsonProperty("pid")]
        public NullableInt64 partitionid { get; set; }

        [JsonProperty("tf")]
        public bool? tradesinflow { get; set; }

        [JsonProperty("ip")]
        public bool? isinterproduct { get; set; }

        /// <summary>
        /// Held as a raw NullableUInt64 rather than the State enum below. LoadFromJson therefore
        /// accepts any non-negative number that fits a ulong here without checking it against the
        /// enum members.
        /// </summary>
        [JsonProperty("state")]
        public NullableUInt64 state { get; set; }

        [JsonProperty("stateAttrib")]
        public NullableUInt64 stateattributes { get; set; }

        [JsonProperty("v")]
        public NullableUInt64 versionid { get; set; }

        [JsonProperty("c")]
        public NullableInt32 currencyid { get; set; }

        [JsonProperty("g")]
        public NullableInt32 groupid { get; set; }

        [JsonProperty("x")]
        public NullableInt32 securityexchangeid { get; set; }

        [JsonProperty("pc")]
        public NullableUInt32 productcomplex { get; set; }

        [JsonProperty("del")]
        public bool? isdeleted { get; set; }

        [JsonProperty("mc")]
        public NullableString miccode { get; set; }

        [JsonProperty("ptop")]
        public NullableString pricetopic { get; set; }

        [JsonProperty("mti")]
        public NullableInt32 markettypeid { get; set; }

        [JsonProperty("lck0")]
        public NullableUInt64 lockmask0 { get; set; }

        [JsonProperty("pdt")]
        public NullableInt32 pricedisplaytypeid { get; set; }

        [JsonProperty("as")]
        public NullableString alternatesymbol { get; set; }

        [JsonProperty("lckStr")]
        public NullableString lockmaskstring { get; set; }

        [JsonProperty("ma")]
        public NullableInt32 matchingalgorithmid { get; set; }

        /// <summary>
        /// Read with decimal.Parse and NumberStyles.Float, so exponent forms are accepted. For
        /// example, a reader value whose text is "1E-05" becomes 0.00001m.
        /// </summary>
        [JsonProperty("sdf")]
        public NullableDecimal strikedisplayfactor { get; set; }

        [JsonProperty("ir")]
        public NullableString impliedrules { get; set; }

        [JsonProperty("excid")]
        public NullableString exchannelid { get; set; }

        [JsonProperty("fe")]
        public bool? finraeligible { get; set; }

        [JsonProperty("ac")]
        public NullableInt32 assetclassid { get; set; }

        [JsonProperty("sac")]
        public NullableInt32 subassetclassid { get; set; }

        [JsonProperty("spd")]
        public NullableInt64 strikepricedisplaydecimals { get; set; }

        [JsonProperty("ru")]
        public bool? requireunderlying { get; set; }

        [JsonProperty("md")]
        public NullableInt32 marketdepth { get; set; }

        /// <summary>
        /// The short key "id" lands here, not in the id property, which uses "i".
        /// </summary>
        [JsonProperty("id")]
        public NullableInt32 implieddepth { get; set; }

        [JsonProperty("d2cts")]
        public NullableInt32 daystochangeticksize { get; set; }

        [JsonProperty("tasp")]
        public bool? istradeatsettlementproduct { get; set; }

        /// <summary>
        /// Parsed with uint.Parse, so a negative value or one above 4294967295 throws
        /// OverflowException instead of being stored.
        /// </summary>
        [JsonProperty("sps")]
        public NullableUInt32 settlementperiodinsec { get; set; }

        [JsonProperty("inv")]
        public bool? isinverse { get; set; }

        [JsonProperty("data")]
        public NullableString metadata { get; set; }

        [JsonProperty("cs")]
        public NullableUInt64 checksum { get; set; }

        [JsonProperty("bbc")]
        public NullableString bloombergcode { get; set; }

        [JsonProperty("bec")]
        public NullableString bloombergexchangecode { get; set; }

        [JsonProperty("r")]
        public bool? isrolling { get; set; }

        [JsonProperty("uts")]
        public NullableUInt64 updatets { get; set; }

        [JsonProperty("ups")]
        public NullableInt32 updatesource { get; set; }

        [JsonProperty("its")]
        public NullableUInt64 insertts { get; set; }

        /// <summary>
        /// The members carry the explicit values 0, 1, 2 and 4, plus NotSet = -1. The state
        /// property is parsed with ulong.Parse, so a negative JSON value there throws
        /// OverflowException rather than yielding -1.
        /// </summary>
        internal enum State
        {
            NotSet = -1,
            Unknown = 0,
            Deleted = 1,
            Inactive = 2,
            Active = 4
        }

        /// <summary>
        /// Same pattern for stateattributes: Stale = 1 alongside Unknown = 0 and NotSet = -1. That
        /// property is also a NullableUInt64, so these members are not applied or checked when
        /// reading.
        /// </summary>
        internal enum StateAttributes
        {
            NotSet = -1,
            Unknown = 0,
            Stale = 1
        }

        #region ITTMessage implementation

        /// <summary>
        /// Returns the same text as AsJson, so string interpolation or logging of a record shows
        /// the wrapped JSON.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Wraps the bare object in an outer key. A record with only id 7 and symbol "ABC" set
        /// gives {"ProductDownloadRecord": {"id":7,"symbol":"ABC"}}, with a space only after the
        /// outer colon.
        /// </summary>
        public override string AsJson()
        {
            return "{\"ProductDownloadRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to be already inside the record, past its opening brace: a
        /// StartObject returned by the first Read would be treated as nested and skipped whole. If
        /// the input ends before a closing brace, Read returns false and the method returns with
        /// only the fields seen so far set. On a normal return the reader sits on the record's
        /// EndObject, so the caller's next Read moves past the record.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Kept across iterations so each value token is matched to the latest property name.
            // It starts empty, which matches none of the keys, so values before any name are
            // ignored.
            string currentProperty = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentProperty = reader.Value.ToString();
                    // Moves from the name to its value so the switch below handles the value token
                    // in the same iteration.
                    reader.Read();
                }

                // Each parse below works from this text rather than the typed Value, so every
                // field applies its own range and format check. Tokens with no value give an empty
                // string, which no case parses.
                var currentValue = reader.Value != null ? reader.Value.ToString() : "";

                // Token kinds with no case here, such as Date, Comment or Bytes, are ignored. A
                // string value that the reader reports as a Date token therefore never reaches the
                // string fields.
                switch (reader.TokenType)
                {
                    // string
                    case JsonToken.String:
                        // Keys not listed fall through every branch and are ignored, as are string
                        // values sent under numeric or boolean keys. A repeated key overwrites the
                        // earlier value.
                        if (currentProperty == "s")
                            symbol = new NullableString(currentValue);
                        else if (currentProperty == "n")
                            name = new NullableString(currentValue);
                        else if (currentProperty == "a")
                            alias = new NullableString(currentValue);
                        else if (currentProperty == "mc")
                            miccode = new NullableString(currentValue);
                        else if (currentProperty == "ptop")
                            pricetopic = new NullableString(currentValue);
                        else if (currentProperty == "as")
                            alternatesymbol = new NullableString(currentValue);
                        else if (currentProperty == "lckStr")
                            lockmaskstring = new NullableString(currentValue);
                        else if (currentProperty == "ir")
                            impliedrules = new NullableString(currentValue);
                        else if (currentProperty == "excid")
                            exchannelid = new NullableString(currentValue);
                        else if (currentProperty == "data")
                            metadata = new NullableString(currentValue);
                        else if (currentProperty == "bbc")
                            bloombergcode = new NullableString(currentValue);
                        else if (currentProperty == "bec")
                            bloombergexchangecode = new NullableString(currentValue);
                        break;

                    // bool
                    case JsonToken.Boolean:
                        // reader.Value is a bool here, and its ToString gives "True" or "False",
                        // both of which bool.Parse accepts.
                        if (currentProperty == "tf")
                            tradesinflow = bool.Parse(currentValue);
                        else if (currentProperty == "ip")
                            isinterproduct = bool.Parse(currentValue);
                        else if (currentProperty == "del")
                            isdeleted = bool.Parse(currentValue);
                        else if (currentProperty == "fe")
                            finraeligible = bool.Parse(currentValue);
                        else if (currentProperty == "ru")
                            requireunderlying = bool.Parse(currentValue);
                        else if (currentProperty == "tasp")
                            istradeatsettlementproduct = bool.Parse(currentValue);
                        else if (currentProperty == "inv")
                            isinverse = bool.Parse(currentValue);
                        else if (currentProperty == "r")
                            isrolling = bool.Parse(currentValue);
                        break;

                    // number
                    case JsonToken.Integer:
                    // Float shares the integer branch, so integer fields also accept a Float token
                    // whose text has no fractional part. Text such as "2.5" makes int.Parse or
                    // ulong.Parse throw FormatException.
                    case JsonToken.Float:
                        // Parse failures propagate out of LoadFromJson and leave the record partly
                        // filled. A value outside the field's type, such as -1 for a ulong field
                        // or 3000000000 for an int field, throws OverflowException.
                        if (currentProperty == "i")
                            id = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "f")
                            productfamilyid = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "rev")
                            modrevision = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "state")
                            state = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "stateAttrib")
                            stateattributes = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "v")
                            versionid = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "lck0")
                            lockmask0 = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "cs")
                            checksum = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "uts")
                            updatets = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "its")
                            insertts = new NullableUInt64(ulong.Parse(currentValue));
                        else if (currentProperty == "pc")
                            productcomplex = new NullableUInt32(uint.Parse(currentValue));
                        else if (currentProperty == "sps")
                            settlementperiodinsec = new NullableUInt32(uint.Parse(currentValue));
                        else if (currentProperty == "m")
                            marketid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "t")
                            typeid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "pdo")
                            producttypedisplayorder = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "c")
                            currencyid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "g")
                            groupid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "x")
                            securityexchangeid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "mti")
                            markettypeid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "pdt")
                            pricedisplaytypeid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "ma")
                            matchingalgorithmid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "ac")
                            assetclassid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "sac")
                            subassetclassid = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "md")
                            marketdepth = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "id")
                            implieddepth = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "d2cts")
                            daystochangeticksize = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "ups")
                            updatesource = new NullableInt32(int.Parse(currentValue));
                        else if (currentProperty == "pid")
                            partitionid = new NullableInt64(long.Parse(currentValue));
                        else if (currentProperty == "spd")
                            strikepricedisplaydecimals = new NullableInt64(long.Parse(currentValue));
                        else if (currentProperty == "sdf")
                            strikedisplayfactor = new NullableDecimal(decimal.Parse(currentValue, System.Globalization.NumberStyles.Float));
                        break;

                    // null
                    case JsonToken.Null:
                        // A JSON null clears the matching field: wrapper fields get a new wrapper
                        // built from null and bool? fields become null. The casts give the null
                        // literal a nullable type, so each constructor call receives a typed
                        // nullable argument.
                        if (currentProperty == "s")
                            symbol = new NullableString(null);
                        else if (currentProperty == "n")
                            name = new NullableString(null);
                        else if (currentProperty == "a")
                            alias = new NullableString(null);
                        else if (currentProperty == "mc")
                            miccode = new NullableString(null);
                        else if (currentProperty == "ptop")
                            pricetopic = new NullableString(null);
                        else if (currentProperty == "as")
                            alternatesymbol = new NullableString(null);
                        else if (currentProperty == "lckStr")
                            lockmaskstring = new NullableString(null);
                        else if (currentProperty == "ir")
                            impliedrules = new NullableString(null);
                        else if (currentProperty == "excid")
                            exchannelid = new NullableString(null);
                        else if (currentProperty == "data")
                            metadata = new NullableString(null);
                        else if (currentProperty == "bbc")
                            bloombergcode = new NullableString(null);
                        else if (currentProperty == "bec")
                            bloombergexchangecode = new NullableString(null);
                        else if (currentProperty == "tf")
                            tradesinflow = null;
                        else if (currentProperty == "ip")
                            isinterproduct = null;
                        else if (currentProperty == "del")
                            isdeleted = null;
                        else if (currentProperty == "fe")
                            finraeligible = null;
                        else if (currentProperty == "ru")
                            requireunderlying = null;
                        else if (currentProperty == "tasp")
                            istradeatsettlementproduct = null;
                        else if (currentProperty == "inv")
                            isinverse = null;
                        else if (currentProperty == "r")
                            isrolling = null;
                        else if (currentProperty == "i")
                            id = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "f")
                            productfamilyid = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "rev")
                            modrevision = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "state")
                            state = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "stateAttrib")
                            stateattributes = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "v")
                            versionid = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "lck0")
                            lockmask0 = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "cs")
                            checksum = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "uts")
                            updatets = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "its")
                            insertts = new NullableUInt64((ulong?)null);
                        else if (currentProperty == "pc")
                            productcomplex = new NullableUInt32((uint?)null);
                        else if (currentProperty == "sps")
                            settlementperiodinsec = new NullableUInt32((uint?)null);
                        else if (currentProperty == "m")
                            marketid = new NullableInt32((int?)null);
                        else if (currentProperty == "t")
                            typeid = new NullableInt32((int?)null);
                        else if (currentProperty == "pdo")
                            producttypedisplayorder = new NullableInt32((int?)null);
                        else if (currentProperty == "c")
                            currencyid = new NullableInt32((int?)null);
                        else if (currentProperty == "g")
                            groupid = new NullableInt32((int?)null);
                        else if (currentProperty == "x")
                            securityexchangeid = new NullableInt32((int?)null);
                        else if (currentProperty == "mti")
                            markettypeid = new NullableInt32((int?)null);
                        else if (currentProperty == "pdt")
                            pricedisplaytypeid = new NullableInt32((int?)null);
                        else if (currentProperty == "ma")
                            matchingalgorithmid = new NullableInt32((int?)null);
                        else if (currentProperty == "ac")
                            assetclassid = new NullableInt32((int?)null);
                        else if (currentProperty == "sac")
                            subassetclassid = new NullableInt32((int?)null);
                        else if (currentProperty == "md")
                            marketdepth = new NullableInt32((int?)null);
                        else if (currentProperty == "id")
                            implieddepth = new NullableInt32((int?)null);
                        else if (currentProperty == "d2cts")
                            daystochangeticksize = new NullableInt32((int?)null);
                        else if (currentProperty == "ups")
                            updatesource = new NullableInt32((int?)null);
                        else if (currentProperty == "pid")
                            partitionid = new NullableInt64((long?)null);
                        else if (currentProperty == "spd")
                            strikepricedisplaydecimals = new NullableInt64((long?)null);
                        else if (currentProperty == "sdf")
                            strikedisplayfactor = new NullableDecimal((decimal?)null);
                        break;

                    // Nested objects and arrays are skipped whole, so the first EndObject seen
                    // here is the record's own. Returning at once leaves the reader positioned on
                    // it.
                    case JsonToken.EndObject:
                        return;

                    case JsonToken.StartObject:
                    case JsonToken.StartArray:
                        // Skip moves the reader to the matching end token, so keys inside nested
                        // values are never mistaken for this record's keys. The property that held
                        // the nested value is left unchanged.
                        reader.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// Fields that are null are omitted, and keys are the full lowercase property names rather
        /// than the short attribute keys. Order follows this method's sequence, whatever order the
        /// input had. Fed back into LoadFromJson, only "state" would match its own field, "id"
        /// would be read into implieddepth, and the rest would be ignored.
        /// </summary>
        public override string OutputAsJson()
        {
            // No Formatting is set on the writer, so the object is written compactly with no
            // whitespace between tokens.
            var output = new System.IO.StringWriter();
            var writer = new JsonTextWriter(output);
            writer.WriteStartObject();
            // Each field is written only when its property is not null, so a key that never
            // appeared in the input produces no output key.
            if (marketid != null)
            {
                writer.WritePropertyName("marketid");
                // The cast converts the wrapper to int? so the writer's nullable overload is used.
                // The same pattern repeats below with the matching type for every wrapper field.
                writer.WriteValue((int?)marketid);
            }
            if (id != null)
            {
                writer.WritePropertyName("id");
                writer.WriteValue((ulong?)id);
            }
            if (productfamilyid != null)
            {
                writer.WritePropertyName("productfamilyid");
                writer.WriteValue((ulong?)productfamilyid);
            }
            if (symbol != null)
            {
                writer.WritePropertyName("symbol");
                writer.WriteValue((string)symbol);
            }
            if (name != null)
            {
                writer.WritePropertyName("name");
                writer.WriteValue((string)name);
            }
            if (alias != null)
            {
                writer.WritePropertyName("alias");
                writer.WriteValue((string)alias);
            }
            if (typeid != null)
            {
                writer.WritePropertyName("typeid");
                writer.WriteValue((int?)typeid);
            }
            if (producttypedisplayorder != null)
            {
                writer.WritePropertyName("producttypedisplayorder");
                writer.WriteValue((int?)producttypedisplayorder);
            }
            if (modrevision != null)
            {
                writer.WritePropertyName("modrevision");
                writer.WriteValue((ulong?)modrevision);
            }
            if (partitionid != null)
            {
                writer.WritePropertyName("partitionid");
                writer.WriteValue((long?)partitionid);
            }
            // bool? fields need no conversion and are written as JSON true or false.
            if (tradesinflow != null)
            {
                writer.WritePropertyName("tradesinflow");
                writer.WriteValue(tradesinflow);
            }
            if (isinterproduct != null)
            {
                writer.WritePropertyName("isinterproduct");
                writer.WriteValue(isinterproduct);
            }
            if (state != null)
            {
                writer.WritePropertyName("state");
                writer.WriteValue((ulong?)state);
            }
            if (stateattributes != null)
            {
                writer.WritePropertyName("stateattributes");
                writer.WriteValue((ulong?)stateattributes);
            }
            if (versionid != null)
            {
                writer.WritePropertyName("versionid");
                writer.WriteValue((ulong?)versionid);
            }
            if (currencyid != null)
            {
                writer.WritePropertyName("currencyid");
                writer.WriteValue((int?)currencyid);
            }
            if (groupid != null)
            {
                writer.WritePropertyName("groupid");
                writer.WriteValue((int?)groupid);
            }
            if (securityexchangeid != null)
            {
                writer.WritePropertyName("securityexchangeid");
                writer.WriteValue((int?)securityexchangeid);
            }
            if (productcomplex != null)
            {
                writer.WritePropertyName("productcomplex");
                writer.WriteValue((uint?)productcomplex);
            }
            if (isdeleted != null)
            {
                writer.WritePropertyName("isdeleted");
                writer.WriteValue(isdeleted);
            }
            if (miccode != null)
            {
                writer.WritePropertyName("miccode");
                writer.WriteValue((string)miccode);
            }
            if (pricetopic != null)
            {
                writer.WritePropertyName("pricetopic");
                writer.WriteValue((string)pricetopic);
            }
            if (markettypeid != null)
            {
                writer.WritePropertyName("markettypeid");
                writer.WriteValue((int?)markettypeid);
            }
            if (lockmask0 != null)
            {
                writer.WritePropertyName("lockmask0");
                writer.WriteValue((ulong?)lockmask0);
            }
            if (pricedisplaytypeid != null)
            {
                writer.WritePropertyName("pricedisplaytypeid");
                writer.WriteValue((int?)pricedisplaytypeid);
            }
            if (alternatesymbol != null)
            {
                writer.WritePropertyName("alternatesymbol");
                writer.WriteValue((string)alternatesymbol);
            }
            if (lockmaskstring != null)
            {
                writer.WritePropertyName("lockmaskstring");
                writer.WriteValue((string)lockmaskstring);
            }
            if (matchingalgorithmid != null)
            {
                writer.WritePropertyName("matchingalgorithmid");
                writer.WriteValue((int?)matchingalgorithmid);
            }
            if (strikedisplayfactor != null)
            {
                writer.WritePropertyName("strikedisplayfactor");
                // The decimal is written as a plain JSON number, so a value read from exponent
                // text such as "1E-05" comes out as 0.00001.
                writer.WriteValue((decimal?)strikedisplayfactor);
            }
            if (impliedrules != null)
            {
                writer.WritePropertyName("impliedrules");
                writer.WriteValue((string)impliedrules);
            }
            if (exchannelid != null)
            {
                writer.WritePropertyName("exchannelid");
                writer.WriteValue((string)exchannelid);
            }
            if (finraeligible != null)
            {
                writer.WritePropertyName("finraeligible");
                writer.WriteValue(finraeligible);
            }
            if (assetclassid != null)
            {
                writer.WritePropertyName("assetclassid");
                writer.WriteValue((int?)assetclassid);
            }
            if (subassetclassid != null)
            {
                writer.WritePropertyName("subassetclassid");
                writer.WriteValue((int?)subassetclassid);
            }
            if (strikepricedisplaydecimals != null)
            {
                writer.WritePropertyName("strikepricedisplaydecimals");
                // Converted to long?, matching the long.Parse used when reading, so values beyond
                // int range are written unchanged.
                writer.WriteValue((long?)strikepricedisplaydecimals);
            }
            if (requireunderlying != null)
            {
                writer.WritePropertyName("requireunderlying");
                writer.WriteValue(requireunderlying);
            }
            if (marketdepth != null)
            {
                writer.WritePropertyName("marketdepth");
                writer.WriteValue((int?)marketdepth);
            }
            if (implieddepth != null)
            {
                writer.WritePropertyName("implieddepth");
                writer.WriteValue((int?)implieddepth);
            }
            if (daystochangeticksize != null)
            {
                writer.WritePropertyName("daystochangeticksize");
                writer.WriteValue((int?)daystochangeticksize);
            }
            if (istradeatsettlementproduct != null)
            {
                writer.WritePropertyName("istradeatsettlementproduct");
                writer.WriteValue(istradeatsettlementproduct);
            }
            if (settlementperiodinsec != null)
            {
                writer.WritePropertyName("settlementperiodinsec");
                writer.WriteValue((uint?)settlementperiodinsec);
            }
            if (isinverse != null)
            {
                writer.WritePropertyName("isinverse");
                writer.WriteValue(isinverse);
            }
            if (metadata != null)
            {
                writer.WritePropertyName("metadata");
                writer.WriteValue((string)metadata);
            }
            if (checksum != null)
            {
                writer.WritePropertyName("checksum");
                writer.WriteValue((ulong?)checksum);
            }
            if (bloombergcode != null)
            {
                writer.WritePropertyName("bloombergcode");
                writer.WriteValue((string)bloombergcode);
            }
            if (bloombergexchangecode != null)
            {
                writer.WritePropertyName("bloombergexchangecode");
                writer.WriteValue((string)bloombergexchangecode);
            }
            if (isrolling != null)
            {
                writer.WritePropertyName("isrolling");
                writer.WriteValue(isrolling);
            }
            if (updatets != null)
            {
                writer.WritePropertyName("updatets");
                writer.WriteValue((ulong?)updatets);
            }
            if (updatesource != null)
            {
                writer.WritePropertyName("updatesource");
                writer.WriteValue((int?)updatesource);
            }
            if (insertts != null)
            {
                writer.WritePropertyName("insertts");
                writer.WriteValue((ulong?)insertts);
            }
            // Closes the object before the text is taken from the StringWriter. The returned
            // string is the bare object that AsJson wraps.
            writer.WriteEndObject();
            return output.ToString();
        }
        #endregion
    }
}
