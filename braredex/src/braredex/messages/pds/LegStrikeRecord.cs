/*
 * Holds one strike as text under key "x" and reads it from JSON token by token. It writes the
 * strike back under the long key "strikestr", and AsJson and ToString wrap that output under the
 * class name.
 */
using System;
using Newtonsoft.Json;
using static braredex.messages.TTMessageType;
using System.Linq;

namespace braredex.messages.pds
{
    // Generated from LegStrikeRecord
    internal class LegStrikeRecord: ITTMessage
    {
        [JsonProperty("x")]
        public NullableString strikestr { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"LegStrikeRecord\": "+ OutputAsJson()+"}";
        }

        /// <summary>
        /// Expects the reader on this record's StartObject and returns at its EndObject. Nested
        /// objects and arrays are skipped whole so that their closing tokens cannot end the record
        /// early.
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
                        // Only a string token sets the strike. A numeric "x" matches no case and
                        // leaves the property unchanged, unlike LegRecord, where "x" is a decimal.
                        if (propname == "x") {
                            this.strikestr = new NullableString(val);
                        }
                        break;
                    //nulls
                    case JsonToken.Null:
                        if (propname == "x") {
                            this.strikestr = new NullableString(null);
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

        public override string OutputAsJson()
        {
			var writer = new System.IO.StringWriter();
			using (var jwriter = new Newtonsoft.Json.JsonTextWriter(writer)) {
				 jwriter.WriteStartObject(); 
				 // An unset strike is omitted, so an empty record writes {}.
				 if (this.strikestr != null) {
				 		jwriter.WritePropertyName("strikestr");
				 		jwriter.WriteValue((string)this.strikestr);
				 		
				 }
				jwriter.WriteEndObject();
			}
			return writer.ToString();
        }
    }
}
