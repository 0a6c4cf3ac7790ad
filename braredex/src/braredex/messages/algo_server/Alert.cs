/*
 * Holds one alert record and converts it to and from JSON by hand with Newtonsoft's token reader
 * and writer. LoadFromJson walks tokens up to the alert's closing brace. It assigns the five text
 * fields and the repeats count by property name and ignores anything else. OutputAsJson writes
 * back only the fields that are set, and AsJson wraps that object under an "Alert" key.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
namespace braredex.messages.algo_server
{
    internal class Alert:TTMessageType.ITTMessage
     {
		public NullableString id {get; set;}
		public NullableString value {get; set;}
		public NullableInt32 repeats {get; set;}
		public NullableString action {get; set;}
		public NullableString color {get; set;}
		public NullableString sound {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"Alert\": " + OutputAsJson() + "}";
		}
		//convert from json to class
		public override void LoadFromJson(ref JsonTextReader reader){
			// Keeps the last property name so that the next value token goes to the right field;
			// after a PropertyName the reader is moved onto its value.
			string name = string.Empty;
			while(reader.Read()) {
				if(reader.TokenType == JsonToken.PropertyName) {
					name = reader.Value.ToString();
					reader.Read();
				}
				var value = reader.Value != null ? reader.Value.ToString() : "";
				switch(reader.TokenType) {
					case JsonToken.String:
						if(name == "id") { id = new NullableString(value); }
						else if(name == "value") { this.value = new NullableString(value); }
						else if(name == "action") { action = new NullableString(value); }
						else if(name == "color") { color = new NullableString(value); }
						else if(name == "sound") { sound = new NullableString(value); }
						break;
					case JsonToken.Integer:
					case JsonToken.Float:
						// Integer and float tokens for repeats are both parsed from their text
						// with int.Parse, so {"repeats": 3} stores 3.
						if(name == "repeats") { repeats = new NullableInt32(int.Parse(value)); }
						break;
					// An explicit JSON null still creates a wrapper, so the field becomes non-null
					// and OutputAsJson writes the property again. A missing property leaves the
					// field null instead.
					case JsonToken.Null:
						{
						if(name == "id") { id = new NullableString(null); }
						else if(name == "value") { this.value = new NullableString(null); }
						else if(name == "action") { action = new NullableString(null); }
						else if(name == "color") { color = new NullableString(null); }
						else if(name == "sound") { sound = new NullableString(null); }
						else if(name == "repeats") { repeats = new NullableInt32(null); }
						}
						break;
					default:
						// Returning at EndObject stops at this alert's own closing brace, which
						// lets Alerts call this method on each array element and keep reading
						// after it; nested objects and arrays are skipped whole.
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
			if(id != null) {
				w.WritePropertyName("id"); w.WriteValue((String)id);
			}
			if(value != null) {
				w.WritePropertyName("value"); w.WriteValue((String)value);
			}
			if(repeats != null) {
				w.WritePropertyName("repeats"); w.WriteValue((Int32?)repeats);
			}
			if(action != null) {
				w.WritePropertyName("action"); w.WriteValue((String)action);
			}
			if(color != null) {
				w.WritePropertyName("color"); w.WriteValue((String)color);
			}
			if(sound != null) {
				w.WritePropertyName("sound"); w.WriteValue((String)sound);
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
