/*
 * Reads an instrument search reply from a JSON token stream into objects and writes them back out
 * as JSON text. InstrumentSearchResult.LoadFromJson walks one object's tokens and fills count and
 * result. For each object in the answers array, it passes the same reader to a new
 * InstrumentSearchAnswer, which reads up to its own closing brace so the outer loop can resume.
 * OutputAsJson builds each level with a JsonTextWriter and splices nested levels in as raw JSON.
 * AsJson and ToString wrap that output under the type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.IO;
using Newtonsoft.Json;

using static braredex.messages.TTMessageType;


namespace braredex.messages.pds
{
    /// <summary>
    /// Each member stays null until LoadFromJson meets its key, and OutputAsJson writes only
    /// members that are set.
    /// </summary>
    internal class InstrumentSearchResult : ITTMessage
    {
        [JsonProperty("result")]
        public ResultBase result { get; set; }

        [JsonProperty("count")]
        public NullableInt64 count { get; set; }

        /// <summary>
        /// An empty answers array is loaded as a zero-length array, which OutputAsJson then omits,
        /// so [] does not survive a round trip.
        /// </summary>
        [JsonProperty("answers")]
        public InstrumentSearchAnswer[] answers { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// With only count 2 set, this gives {"InstrumentSearchResult": {"count":2}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"InstrumentSearchResult\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must sit on this object's StartObject token. If it sat one token earlier, the
        /// first Read would return StartObject with an empty property name, and the default branch
        /// would skip the whole object.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
string property = string.Empty;
while (reader.Read())
{
// The extra Read moves from the name onto its value, so the switch handles the value in the same
// pass. The property variable keeps the last name seen, so tokens inside an array are matched
// against the array's key.
if (reader.TokenType == JsonToken.PropertyName)
{
property = reader.Value.ToString();
reader.Read();
}
var value = reader.Value != null ? reader.Value.ToString() : "";
switch (reader.TokenType)
{
case JsonToken.Integer:
case JsonToken.Float:
// Integer and Float tokens share this path, but the text is parsed as a whole number: a value such
// as 2.5 makes Int64.Parse throw.
if (property == "count") { this.count = new NullableInt64(Int64.Parse(value)); }
break;
case JsonToken.String:
case JsonToken.Date:
break;
case JsonToken.Boolean:
break;
case JsonToken.Null:
// An explicit null for count stores a wrapper holding no value. A null result clears the field, so
// result is then left out of OutputAsJson.
if (property == "count") { this.count = new NullableInt64((long?)null); }
else if (property == "result") { this.result = null; }
break;
default:
// Nested objects other than result are skipped as a unit by Skip, which leaves the reader on their
// closing token. This EndObject test therefore sees only this object's own brace.
if (reader.TokenType == JsonToken.EndObject) { return; }
else if (reader.TokenType == JsonToken.StartObject)
{
// The same reader is handed on, so this loop resumes wherever ResultBase.LoadFromJson leaves it.
if (property == "result") { this.result = new ResultBase(); this.result.LoadFromJson(ref reader); }
else { reader.Skip(); }
}
else if (reader.TokenType == JsonToken.StartArray)
{
if (property == "answers")
{
var list = new List<InstrumentSearchAnswer>();
// Objects become answers, and scalar elements are passed over. Each answer's loader returns on its
// EndObject, which is not EndArray, so reading continues with the next element. For [], the first
// Read lands on EndArray and the list stays empty.
while (reader.TokenType != JsonToken.EndArray)
{
// If the stream runs out mid-array, the partly built list is still stored.
if (!reader.Read()) { break; }
if (reader.TokenType == JsonToken.StartObject)
{
InstrumentSearchAnswer r = new InstrumentSearchAnswer();
r.LoadFromJson(ref reader);
list.Add(r);
}
}
this.answers = list.ToArray();
}
else { reader.Skip(); };
}
break;
}
}
        }
        /// <summary>
        /// Yields {"result":…,"count":…,"answers":[…]} with only the set members. WriteRawValue
        /// inserts each nested OutputAsJson text as-is, without re-parsing it.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            if (this.result != null) { jw.WritePropertyName("result"); jw.WriteRawValue(this.result.OutputAsJson()); }
            if (this.count != null) { jw.WritePropertyName("count"); jw.WriteValue((long?)this.count); }
            if (this.answers != null && this.answers.Length > 0)
            {
                jw.WritePropertyName("answers");
                jw.WriteStartArray();
                for (int j = 0; j < this.answers.Length; ++j) { jw.WriteRawValue(this.answers[j].OutputAsJson()); }
                jw.WriteEndArray();
            }
            jw.WriteEndObject();return sw.ToString();
        }
        /// <summary>
        /// The loader matches the short keys from the JsonProperty attributes (n, i, p, …), but
        /// OutputAsJson writes the long member names, so LoadFromJson cannot read that output back.
        /// </summary>
        internal class InstrumentSearchAnswer : ITTMessage
        {
            [JsonProperty("n")]
            public NullableString name { get; set; }

            [JsonProperty("i")]
            public NullableUInt64 id { get; set; }

            [JsonProperty("p")]
            public NullableUInt64 productid { get; set; }

            [JsonProperty("t")]
            public NullableInt32 producttypeid { get; set; }

            [JsonProperty("pn")]
            public NullableString productname { get; set; }

            [JsonProperty("ps")]
            public NullableString productsymbol { get; set; }

            [JsonProperty("m")]
            public NullableInt32 marketid { get; set; }

            [JsonProperty("e")]
            public NullableUInt64 maturitydate { get; set; }

            [JsonProperty("sk")]
            public NullableString serieskey { get; set; }

            [JsonProperty("a")]
            public NullableString alias { get; set; }

            [JsonProperty("ae")]
            public NullableUInt64 avgexpiry { get; set; }

            [JsonProperty("ut")]
            public NullableUInt64 updatets { get; set; }

            [JsonProperty("state")]
            public NullableUInt64 state { get; set; }

            [JsonProperty("rev")]
            public NullableUInt64 modrevision { get; set; }

            [JsonProperty("ra")]
            public NullableString rollingalias { get; set; }

            [JsonProperty("se")]
            public NullableInt32 securityexchangeid { get; set; }

            [JsonProperty("sma")]
            public NullableString secondarymarketalias { get; set; }

            [JsonProperty("spc")]
            public NullableString secondaryproductcode { get; set; }

            [JsonProperty("score")]
            public NullableDecimal score { get; set; }

            [JsonProperty("bba")]
            public NullableString bloombergalias { get; set; }

            [JsonProperty("bbc")]
            public NullableString bloombergcode { get; set; }

            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"InstrumentSearchAnswer\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// This loader has the same contract as the outer one: start on StartObject and return
            /// on the matching EndObject. Leaving the reader on that token is what lets the
            /// caller's answers loop continue. Booleans and unknown keys are ignored.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
string property = string.Empty;
while (reader.Read())
{
if (reader.TokenType == JsonToken.PropertyName)
{
property = reader.Value.ToString();
reader.Read();
}
var value = reader.Value != null ? reader.Value.ToString() : "";
switch (reader.TokenType)
{
case JsonToken.Integer:
case JsonToken.Float:
// Unsigned fields go through UInt64.Parse, so a negative value such as -1 throws OverflowException
// out of the loader. score uses NumberStyles.Float so that exponent text is accepted: a Float
// token 0.00001 becomes the string "1E-05", which decimal.Parse reads back as 0.00001.
if (property == "i") { this.id = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "p") { this.productid = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "e") { this.maturitydate = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "ae") { this.avgexpiry = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "ut") { this.updatets = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "state") { this.state = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "rev") { this.modrevision = new NullableUInt64(UInt64.Parse(value)); }
else if (property == "t") { this.producttypeid = new NullableInt32(Int32.Parse(value)); }
else if (property == "m") { this.marketid = new NullableInt32(Int32.Parse(value)); }
else if (property == "se") { this.securityexchangeid = new NullableInt32(Int32.Parse(value)); }
else if (property == "score") { this.score = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float)); }
break;
// Unlisted keys are ignored here, and so are numeric fields sent as strings, such as "i":"5".
case JsonToken.String:
if (property == "n") { this.name = new NullableString(value); }
else if (property == "pn") { this.productname = new NullableString(value); }
else if (property == "ps") { this.productsymbol = new NullableString(value); }
else if (property == "sk") { this.serieskey = new NullableString(value); }
else if (property == "a") { this.alias = new NullableString(value); }
else if (property == "ra") { this.rollingalias = new NullableString(value); }
else if (property == "sma") { this.secondarymarketalias = new NullableString(value); }
else if (property == "spc") { this.secondaryproductcode = new NullableString(value); }
else if (property == "bba") { this.bloombergalias = new NullableString(value); }
else if (property == "bbc") { this.bloombergcode = new NullableString(value); }
break;
case JsonToken.Boolean:
break;
// An explicit null stores a wrapper holding no value rather than leaving the member as C# null.
case JsonToken.Null:
if (property == "n") { this.name = new NullableString(null); }
else if (property == "pn") { this.productname = new NullableString(null); }
else if (property == "ps") { this.productsymbol = new NullableString(null); }
else if (property == "sk") { this.serieskey = new NullableString(null); }
else if (property == "a") { this.alias = new NullableString(null); }
else if (property == "ra") { this.rollingalias = new NullableString(null); }
else if (property == "sma") { this.secondarymarketalias = new NullableString(null); }
else if (property == "spc") { this.secondaryproductcode = new NullableString(null); }
else if (property == "bba") { this.bloombergalias = new NullableString(null); }
else if (property == "bbc") { this.bloombergcode = new NullableString(null); }
else if (property == "i") { this.id = new NullableUInt64((ulong?)null); }
else if (property == "p") { this.productid = new NullableUInt64((ulong?)null); }
else if (property == "e") { this.maturitydate = new NullableUInt64((ulong?)null); }
else if (property == "ae") { this.avgexpiry = new NullableUInt64((ulong?)null); }
else if (property == "ut") { this.updatets = new NullableUInt64((ulong?)null); }
else if (property == "state") { this.state = new NullableUInt64((ulong?)null); }
else if (property == "rev") { this.modrevision = new NullableUInt64((ulong?)null); }
else if (property == "t") { this.producttypeid = new NullableInt32((int?)null); }
else if (property == "m") { this.marketid = new NullableInt32((int?)null); }
else if (property == "se") { this.securityexchangeid = new NullableInt32((int?)null); }
else if (property == "score") { this.score = new NullableDecimal((decimal?)null); }
break;
default:
// Nested objects and arrays are skipped whole, and Skip stops on their closing token, so the
// EndObject return fires only for this answer's own brace.
if (reader.TokenType == JsonToken.EndObject) { return; }
else if (reader.TokenType == JsonToken.StartObject) { reader.Skip(); }
else if (reader.TokenType == JsonToken.StartArray) { reader.Skip(); };
break;
}
}
            }
            /// <summary>
            /// Set members are written under their long names in declaration order; for example,
            /// name "ABC" and id 7 give {"name":"ABC","id":7}.
            /// </summary>
            public override string OutputAsJson()
            {
                StringWriter sw = new StringWriter();
                JsonTextWriter jw = new JsonTextWriter(sw);
                jw.WriteStartObject();
                if (this.name != null) { jw.WritePropertyName("name"); jw.WriteValue((string)this.name); }
                if (this.id != null) { jw.WritePropertyName("id"); jw.WriteValue((ulong?)this.id); }
                if (this.productid != null) { jw.WritePropertyName("productid"); jw.WriteValue((ulong?)this.productid); }
                if (this.producttypeid != null) { jw.WritePropertyName("producttypeid"); jw.WriteValue((int?)this.producttypeid); }
                if (this.productname != null) { jw.WritePropertyName("productname"); jw.WriteValue((string)this.productname); }
                if (this.productsymbol != null) { jw.WritePropertyName("productsymbol"); jw.WriteValue((string)this.productsymbol); }
                if (this.marketid != null) { jw.WritePropertyName("marketid"); jw.WriteValue((int?)this.marketid); }
                if (this.maturitydate != null) { jw.WritePropertyName("maturitydate"); jw.WriteValue((ulong?)this.maturitydate); }
                if (this.serieskey != null) { jw.WritePropertyName("serieskey"); jw.WriteValue((string)this.serieskey); }
                if (this.alias != null) { jw.WritePropertyName("alias"); jw.WriteValue((string)this.alias); }
                if (this.avgexpiry != null) { jw.WritePropertyName("avgexpiry"); jw.WriteValue((ulong?)this.avgexpiry); }
                if (this.updatets != null) { jw.WritePropertyName("updatets"); jw.WriteValue((ulong?)this.updatets); }
                if (this.state != null) { jw.WritePropertyName("state"); jw.WriteValue((ulong?)this.state); }
                if (this.modrevision != null) { jw.WritePropertyName("modrevision"); jw.WriteValue((ulong?)this.modrevision); }
                if (this.rollingalias != null) { jw.WritePropertyName("rollingalias"); jw.WriteValue((string)this.rollingalias); }
                if (this.securityexchangeid != null) { jw.WritePropertyName("securityexchangeid"); jw.WriteValue((int?)this.securityexchangeid); }
                if (this.secondarymarketalias != null) { jw.WritePropertyName("secondarymarketalias"); jw.WriteValue((string)this.secondarymarketalias); }
                if (this.secondaryproductcode != null) { jw.WritePropertyName("secondaryproductcode"); jw.WriteValue((string)this.secondaryproductcode); }
                if (this.score != null) { jw.WritePropertyName("score"); jw.WriteValue((decimal?)this.score); }
                if (this.bloombergalias != null) { jw.WritePropertyName("bloombergalias"); jw.WriteValue((string)this.bloombergalias); }
                if (this.bloombergcode != null) { jw.WritePropertyName("bloombergcode"); jw.WriteValue((string)this.bloombergcode); }
                jw.WriteEndObject();return sw.ToString();
            }
        }
    }
}
