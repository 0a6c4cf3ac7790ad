/*
 * Turns a paged JSON reply holding customer profiles into objects and back into JSON. LoadFromJson
 * walks a shared JsonTextReader token by token. It fills the last-page flag and the paging marker,
 * and passes each object in the aResult array to a nested Result, which passes its oInfo object on
 * to CustomerProfile. OutputAsJson builds JSON from whichever fields are set, asking each nested
 * object for its own JSON text and inserting it raw. AsJson and ToString wrap that output under
 * the class name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using static braredex.messages.TTMessageType;
using braredex.messages.solmedex;

namespace braredex.messages.sdk
{
    class ProfilesMsgResponse : ITTMessage
    {
        /// <summary>
        /// Stays null until an aResult array is read; an empty array yields a zero-length array,
        /// not null.
        /// </summary>
        [JsonProperty("aResult")]
        public Result[] profiles { get; set; }
        /// <summary>
        /// Null both when the key is absent and when it carries JSON null, so HasValue cannot tell
        /// those two cases apart.
        /// </summary>
        [JsonProperty("bLastPage")]
        public bool? last_page { get; set; }
        /// <summary>
        /// A JSON null here produces a wrapper around null rather than a null property, so after
        /// loading, null means the key never appeared.
        /// </summary>
        [JsonProperty("oPagingInfo")]
        public NullableString paging_info { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // Example: with only last_page set to true this returns {"ProfilesMsgResponse":
            // {"last_page":true}}.
            return "{\"ProfilesMsgResponse\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must sit on this object's StartObject token. The loop reads past it and
        /// returns on the matching EndObject, leaving the reader there for the caller. If the
        /// reader sat one token earlier, the first Read would land on StartObject with no property
        /// name, and Skip would pass over the whole object.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Reading ProfilesMsgResponse properties
            string tokenName = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)  // store name of token in tokenName
                {
                    tokenName = reader.Value.ToString();
                    // Moves from the name to its value so the switch sees the value's token;
                    // tokenName keeps the name until the next property replaces it.
                    reader.Read();
                }

                // Structural tokens such as StartArray carry no Value, so they get an empty string
                // here; only the primitive cases below use it.
                string tokenValue = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (tokenName == "oPagingInfo") { this.paging_info = new NullableString(tokenValue); }
                        break;
                    case JsonToken.Boolean:
                        // Value is a bool, so ToString gives True or False, which Boolean.Parse
                        // reads back.
                        if (tokenName == "bLastPage") { this.last_page = Boolean.Parse(tokenValue); }
                        break;
                    case JsonToken.Null:
                        if (tokenName == "oPagingInfo") { this.paging_info = new NullableString(null); }
                        else if (tokenName == "bLastPage") { this.last_page = null; }
                        break;
                    default:
                        // Nested objects and arrays are consumed whole by Skip or by the child
                        // loaders, so the first EndObject reached here is this object's own.
                        if (reader.TokenType == JsonToken.EndObject) { return; }  // if the object ends
                        if (reader.TokenType == JsonToken.StartObject) { reader.Skip(); }  // skip nested objects
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (tokenName == "aResult")
                            {
                                var list = new List<Result>();
                                // loop while we reach the end of the token's array
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // Each Result.LoadFromJson stops on its item's EndObject, so
                                    // the next Read lands on the following item or on the closing
                                    // EndArray. Non-object elements such as null are passed over.
                                    // If input runs out, the loop stops with what it has gathered.
                                    if (!reader.Read()) { break; }
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var profiles = new Result();
                                        profiles.LoadFromJson(ref reader);
                                        list.Add(profiles);
                                    }
                                }
                                // Replaces any earlier array instead of appending to it.
                                this.profiles = list.ToArray();
                            }
                            else { reader.Skip(); }  // skip if its unrecognized token
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Keys written are the C# property names, not the aResult-style keys LoadFromJson reads,
        /// and each key appears only when its field is set.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var json = new JsonTextWriter(sw);
            json.WriteStartObject();
            // A null or zero-length profiles array writes no key at all.
            if (profiles?.Length > 0)
            {
                json.WritePropertyName("profiles");
                json.WriteStartArray();
                foreach (var profile in profiles)
                {
                    // Each profile's JSON text is inserted verbatim as one array element.
                    json.WriteRawValue(profile.OutputAsJson());
                }
                json.WriteEndArray();
            }
            if (last_page.HasValue)
            {
                json.WritePropertyName("last_page");
                json.WriteValue(last_page);
            }
            // A wrapper loaded from JSON null is still a non-null object, so this key is written
            // whenever the wrapper exists.
            if (paging_info != null)
            {
                json.WritePropertyName("paging_info");
                json.WriteValue((string)paging_info);
            }
            json.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Holds one element of the aResult array; only its oInfo object is loaded, and other keys
        /// are skipped or ignored.
        /// </summary>
        internal class Result : ITTMessage
        {
            [JsonProperty("oInfo")]
            public CustomerProfile profiles_info { get; set; }

            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"Result\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Same precondition as the outer loader: start on this element's StartObject and
            /// return on its EndObject.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Reading Result properties
                string tokenName = String.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)  // store name of token in tokenName
                    {
                        tokenName = reader.Value.ToString();
                        reader.Read();
                    }
                    string tokenValue = reader.Value != null ? reader.Value.ToString() : "";

                    switch (reader.TokenType)
                    {
                        case JsonToken.Null:
                            // JSON null clears the field, while an absent oInfo key leaves it at
                            // its previous value.
                            if (tokenName == "oInfo") { profiles_info = null; }
                            break;
                        default:
                            if (reader.TokenType == JsonToken.EndObject) { return; } // if the object ends
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                if (tokenName == "oInfo")
                                {
                                    profiles_info = new CustomerProfile();
                                    // The reader is on oInfo's StartObject here, the position
                                    // CustomerProfile.LoadFromJson is handed.
                                    profiles_info.LoadFromJson(ref reader);
                                }
                                else { reader.Skip(); }
                            }
                            else if (reader.TokenType == JsonToken.StartArray) { reader.Skip(); }  // skip if its unrecognized token
                            break;
                    }
                }
            }

            public override string OutputAsJson()
            {
                var sw = new StringWriter();
                var json = new JsonTextWriter(sw);
                json.WriteStartObject();
                if (this.profiles_info != null)
                {
                    json.WritePropertyName("profiles_info");
                    // The profile's JSON text is pasted in raw as the property's value.
                    json.WriteRawValue(this.profiles_info.OutputAsJson());
                }
                json.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
