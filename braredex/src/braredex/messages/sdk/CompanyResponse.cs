/*
 * Represents a paged company query result, with an array of Company entries, a last-page flag and
 * a request version, and converts it to and from JSON. The response, Company and CompanyInfo each
 * have their own LoadFromJson, and all three walk one Newtonsoft reader passed by reference. A
 * parent hands the reader to a child at the child's opening brace. The child returns with the
 * reader on its own closing brace, so the parent can continue. OutputAsJson builds the text from
 * the inside out, embedding each child's output as a raw value under the C# property names rather
 * than the wire names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace braredex.messages.sdk
{
    internal class CompanyResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Stays null unless an aResult array is read; an empty array in the input gives an empty
        /// array here, which OutputAsJson then leaves out.
        /// </summary>
        [JsonProperty("aResult")]
        public braredex.messages.sdk.CompanyResponse.Company[] result
        {
            get; set;
        }
        [JsonProperty("bLastPage")]
        public Nullable<bool> last_page
        {
            get; set;
        }
        /// <summary>
        /// Parsed with UInt64.Parse, so a negative number such as -1 throws instead of being
        /// stored.
        /// </summary>
        [JsonProperty("iRequestVersion")]
        public NullableUInt64 request_version
        {
            get; set;
        }
        public override string ToString() { return AsJson(); }
        /// <summary>
        /// AsJson - Provides all object data as json, see: json_interface
        /// </summary>
        public override string AsJson()
        {
            // Wraps the body under the class name, e.g. {"CompanyResponse": {"last_page":true}}
            // when only last_page is set.
            return "{\"CompanyResponse\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// LoadJson - Populates object with json string data, see: json_interface
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The tag name carries over between passes, so array elements and values are matched
            // against the property name read most recently.
            string json_tag_name = string.Empty;
            while (reader.Read())
            {
                // A property name is recorded and the reader is moved onto its value before the
                // switch runs.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    json_tag_name = reader.Value.ToString();
                    reader.Read();
                }
                var json_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Boolean:
                        {
                            if (json_tag_name == "bLastPage")
                            {
                                // The bool's text "True" or "False" is parsed back, so true is
                                // stored as true.
                                last_page = Boolean.Parse(json_value);
                            }
                            break;
                        }
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            if (json_tag_name == "iRequestVersion")
                            {
                                // Integer and Float tokens both land here; for example 17 is read
                                // as the text "17" and parsed to 17.
                                request_version = new NullableUInt64(UInt64.Parse(json_value));
                            }
                            break;
                        }
                    case JsonToken.Null:
                        {
                            // An explicit null clears the field; a property missing from the input
                            // leaves it unchanged.
                            if (json_tag_name == "bLastPage")
                            {
                                last_page = (Nullable<bool>)null;
                            }
                            else if (json_tag_name == "iRequestVersion")
                            {
                                request_version = new NullableUInt64((Nullable<UInt64>)null);
                            }
                            break;
                        }
                    default:
                        {
                            // The response's own closing brace ends loading; nested structures are
                            // consumed by Skip or by a child loader and never reach this check.
                            if (reader.TokenType == JsonToken.EndObject) { return; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                //start of unknown tag, read to end
                                reader.Skip();
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                //start of array tag
                                if (json_tag_name == "aResult")
                                {
                                    // Entries are collected in a list and turned into an array
                                    // only after the closing bracket, so result is replaced in one
                                    // assignment.
                                    var list = new List<braredex.messages.sdk.CompanyResponse.Company>();
                                    // The reader starts on the array's opening bracket. Each pass
                                    // advances one token, and the loop ends on the closing bracket
                                    // or when the input runs out.
                                    while (reader.TokenType != JsonToken.EndArray)
                                    {
                                        // If the input ends inside the array, the entries read so
                                        // far are still stored in result.
                                        if (!reader.Read())
                                            break;
                                        // Only object elements become Company entries; other
                                        // element tokens such as numbers or null are passed over.
                                        // Company.LoadFromJson consumes up to the element's
                                        // closing brace, so the next Read lands on the next
                                        // element or on the closing bracket.
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            var Company = new braredex.messages.sdk.CompanyResponse.Company();
                                            Company.LoadFromJson(ref reader);
                                            list.Add(Company);
                                        }
                                    }
                                    result = list.ToArray();
                                }
                                else
                                {
                                    // Arrays under any name other than aResult are skipped whole.
                                    reader.Skip();
                                }
                            }
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// OutputAsJson - Provides this object data as a json string
        /// </summary>
        public override string OutputAsJson()
        {
            var sb = new StringWriter();
            var writer = new JsonTextWriter(sb);
            writer.WriteStartObject();
            // A null or empty result is left out of the output instead of being written as [].
            if (result != null && result.Length > 0)
            {
                writer.WritePropertyName("result");
                writer.WriteStartArray();
                foreach (var value in result)
                {
                    // Each entry's JSON text is inserted unchanged and the writer adds the commas
                    // between entries; every entry must be non-null because OutputAsJson is called
                    // on it.
                    writer.WriteRawValue(value.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (last_page != null)
            {
                writer.WritePropertyName("last_page");
                writer.WriteValue(last_page);
            }
            if (request_version != null)
            {
                writer.WritePropertyName("request_version");
                writer.WriteValue((Nullable<UInt64>)request_version);
            }
            writer.WriteEndObject();
            return sb.ToString();
        }
        /// <summary>
        /// One result entry that wraps a CompanyInfo read from oInfo. The parent calls its
        /// LoadFromJson with the reader on the entry's opening brace.
        /// </summary>
        internal class Company : TTMessageType.ITTMessage
        {
            [JsonProperty("oInfo")]
            public braredex.messages.sdk.CompanyResponse.Company.CompanyInfo company
            {
                get; set;
            }
            public override string ToString() { return AsJson(); }
            /// <summary>
            /// AsJson - Provides all object data as json, see: json_interface
            /// </summary>
            public override string AsJson()
            {
                return "{\"Company\": " + OutputAsJson() + "}";
            }
            /// <summary>
            /// LoadJson - Populates object with json string data, see: json_interface
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string json_tag_name = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        json_tag_name = reader.Value.ToString();
                        reader.Read();
                    }
                    var json_value = reader.Value != null ? reader.Value.ToString() : "";
                    switch (reader.TokenType)
                    {
                        // An explicit null for oInfo clears company; if oInfo is missing, company
                        // keeps its initial null.
                        case JsonToken.Null:
                            {
                                if (json_tag_name == "oInfo")
                                {
                                    company = null;
                                }
                                break;
                            }
                        default:
                            {
                                if (reader.TokenType == JsonToken.EndObject) { return; }
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    //start of known tag
                                    if (json_tag_name == "oInfo")
                                    {
                                        // The new CompanyInfo reads up to its own closing brace,
                                        // after which this loop continues with the entry's next
                                        // property.
                                        company = new braredex.messages.sdk.CompanyResponse.Company.CompanyInfo();
                                        company.LoadFromJson(ref reader);
                                    }
                                    else
                                    {
                                        //start of unknown tag, read to end
                                        reader.Skip();
                                    }
                                }
                                else if (reader.TokenType == JsonToken.StartArray)
                                {
                                    //start of unknown array tag
                                    reader.Skip();
                                }
                                // Anything except oInfo and the entry's closing brace is ignored
                                // or skipped, so unknown properties do not disturb the reader
                                // position.
                                break;
                            }
                    }
                }
            }
            /// <summary>
            /// OutputAsJson - Provides this object data as a json string
            /// </summary>
            public override string OutputAsJson()
            {
                var sb = new StringWriter();
                var writer = new JsonTextWriter(sb);
                writer.WriteStartObject();
                if (company != null)
                {
                    // Written under "company" rather than the wire name oInfo, with the nested
                    // text embedded as a raw value.
                    writer.WritePropertyName("company");
                    writer.WriteRawValue(company.OutputAsJson());
                }
                writer.WriteEndObject();
                return sb.ToString();
            }
            /// <summary>
            /// Innermost record holding a company id and the bloomberg_symbology flag; both stay
            /// null until their wire properties are read.
            /// </summary>
            internal class CompanyInfo : TTMessageType.ITTMessage
            {
                [JsonProperty("iCompanyId")]
                public NullableUInt64 id
                {
                    get; set;
                }
                [JsonProperty("bBloombergSymbology")]
                public Nullable<bool> bloomberg_symbology
                {
                    get; set;
                }
                public override string ToString() { return AsJson(); }
                /// <summary>
                /// AsJson - Provides all object data as json, see: json_interface
                /// </summary>
                public override string AsJson()
                {
                    return "{\"CompanyInfo\": " + OutputAsJson() + "}";
                }
                /// <summary>
                /// LoadJson - Populates object with json string data, see: json_interface
                /// </summary>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    string json_tag_name = string.Empty;
                    // The loop runs until this object's closing brace. Unknown nested objects and
                    // arrays are skipped so the brace that ends it belongs to this object.
                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            json_tag_name = reader.Value.ToString();
                            reader.Read();
                        }
                        var json_value = reader.Value != null ? reader.Value.ToString() : "";
                        switch (reader.TokenType)
                        {
                            case JsonToken.Boolean:
                                {
                                    if (json_tag_name == "bBloombergSymbology")
                                    {
                                        // The bool's text, "True" or "False", is parsed back to
                                        // the same value.
                                        bloomberg_symbology = Boolean.Parse(json_value);
                                    }
                                    break;
                                }
                            case JsonToken.Integer:
                            case JsonToken.Float:
                                {
                                    if (json_tag_name == "iCompanyId")
                                    {
                                        // Integer and Float tokens share this branch; the value
                                        // must be a whole number from 0 up to the UInt64 maximum,
                                        // or UInt64.Parse throws.
                                        id = new NullableUInt64(UInt64.Parse(json_value));
                                    }
                                    break;
                                }
                            case JsonToken.Null:
                                {
                                    // An explicit null clears the matching field; a missing
                                    // property leaves it unchanged.
                                    if (json_tag_name == "bBloombergSymbology")
                                    {
                                        bloomberg_symbology = (Nullable<bool>)null;
                                    }
                                    else if (json_tag_name == "iCompanyId")
                                    {
                                        id = new NullableUInt64((Nullable<UInt64>)null);
                                    }
                                    break;
                                }
                            default:
                                {
                                    // Returning here leaves the reader on this object's closing
                                    // brace, where Company's loop resumes.
                                    if (reader.TokenType == JsonToken.EndObject) { return; }
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        //start of unknown tag, read to end
                                        reader.Skip();
                                    }
                                    else if (reader.TokenType == JsonToken.StartArray)
                                    {
                                        //start of unknown array tag
                                        reader.Skip();
                                    }
                                    break;
                                }
                        }
                    }
                }
                /// <summary>
                /// OutputAsJson - Provides this object data as a json string
                /// </summary>
                public override string OutputAsJson()
                {
                    var sb = new StringWriter();
                    var writer = new JsonTextWriter(sb);
                    writer.WriteStartObject();
                    // Each field is written only when it passes its null check; for example id 5
                    // with no flag gives {"id":5}.
                    if (id != null)
                    {
                        writer.WritePropertyName("id");
                        writer.WriteValue((Nullable<UInt64>)id);
                    }
                    if (bloomberg_symbology != null)
                    {
                        writer.WritePropertyName("bloomberg_symbology");
                        writer.WriteValue(bloomberg_symbology);
                    }
                    writer.WriteEndObject();
                    return sb.ToString();
                }
            }
        }
    }
}
