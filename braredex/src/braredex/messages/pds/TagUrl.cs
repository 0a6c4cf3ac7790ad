/*
 * Holds a tag and a URL and reads or writes them as a flat JSON object by hand. While reading,
 * other properties, nested objects and arrays are skipped, and AsJson wraps the output under a
 * "TagUrl" key.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
namespace braredex.messages.pds
{
    internal class TagUrl:TTMessageType.ITTMessage
     {
		/// <summary>
		/// These attributes name the properties for Newtonsoft's serializer. The hand-written
		/// methods below match the names as literals and do not read the attributes, so a rename
		/// must be made in both places.
		/// </summary>
		[JsonProperty("tag")]
		public NullableString tag {get; set;}
		[JsonProperty("url")]
		public NullableString url {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"TagUrl\": " + OutputAsJson() + "}";
		}
		//convert from json to class
		public override void LoadFromJson(ref JsonTextReader reader){
			string name = string.Empty;
			while(reader.Read()) {
				if(reader.TokenType == JsonToken.PropertyName) {
					name = reader.Value.ToString();
					reader.Read();
				}
				var value = reader.Value != null ? reader.Value.ToString() : "";
				switch(reader.TokenType) {
					case JsonToken.String:
						if(name == "tag") { tag = new NullableString(value); }
						else if(name == "url") { url = new NullableString(value); }
						break;
					// A JSON null stores a wrapper holding null rather than leaving the field
					// null, so OutputAsJson still emits that property.
					case JsonToken.Null:
						{
						if(name == "tag") { tag = new NullableString(null); }
						else if(name == "url") { url = new NullableString(null); }
						}
						break;
					default:
						// Returning at EndObject ends the read at this object's closing brace and
						// leaves the reader on it for any caller.
						if(reader.TokenType == JsonToken.EndObject) return;
						if(reader.TokenType == JsonToken.StartObject) reader.Skip();
						if(reader.TokenType == JsonToken.StartArray) reader.Skip();
						break;
				}
			}
		}

		public override string OutputAsJson() {
			StringWriter sw = new StringWriter();
			JsonTextWriter w = new JsonTextWriter(sw);
			w.WriteStartObject();
			if(tag != null) {
				w.WritePropertyName("tag"); w.WriteValue((String)tag);
			}
			if(url != null) {
				w.WritePropertyName("url"); w.WriteValue((String)url);
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
