/*
 * Holds a list of alerts and reads or writes it as a JSON object with a "content" array.
 * LoadFromJson passes the reader to Alert.LoadFromJson for each object in that array, and each
 * call consumes the element up to its closing brace. The results are stored as an array, and
 * OutputAsJson writes each alert's own JSON raw into the array.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
namespace braredex.messages.algo_server
{
    internal class Alerts:TTMessageType.ITTMessage
     {
		public Alert[] content {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"Alerts\": " + OutputAsJson() + "}";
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
					case JsonToken.Null:
						break;
					default:
						if(reader.TokenType == JsonToken.EndObject) return;
						if(reader.TokenType == JsonToken.StartObject) reader.Skip();
						if(reader.TokenType == JsonToken.StartArray) {
							if(name == "content") {
								List<Alert> list = new List<Alert>();
								// Reads element by element until the array closes or input ends,
								// passing over non-objects, so [{...}, 5] yields one Alert and []
								// yields an empty array.
								while(reader.TokenType != JsonToken.EndArray) {
									if(!reader.Read()) break;
									if(reader.TokenType == JsonToken.StartObject) {
										{
											Alert m = new Alert();
											m.LoadFromJson(ref reader);
											list.Add(m);
										}
									}
								}
								content = list.ToArray();
							}
							else reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson() {
			StringWriter sw = new StringWriter();
			JsonTextWriter w = new JsonTextWriter(sw);
			w.WriteStartObject();
			// A null or empty content is written as {} with no content property, so an empty list
			// reads back as null.
			if(content != null && content.Length != 0){
				w.WritePropertyName("content");
				w.WriteStartArray();
				foreach(var item_5 in content){
					w.WriteRawValue(item_5.OutputAsJson());
				}
				w.WriteEndArray();
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
