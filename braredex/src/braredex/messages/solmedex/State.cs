/*
 * Converts a state record between JSON and an id plus code and name strings. LoadFromJson fills
 * fields from prefixed keys like sStateCode. OutputAsJson writes the set ones back under
 * snake_case keys. AsJson puts the object under a "State" key, and ToString returns the same text.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.solmedex
{
	internal class State : TTMessageType.ITTMessage
	{
		#region JSON Serialization Support

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			string json;
			json = "{\"State\": " + OutputAsJson() + "}";
			return json;
		}

		/// <summary>
		/// The reader must be on the opening brace of this object. A StartObject reached by a Read
		/// is treated as nested and skipped.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			string pname = string.Empty;
			while (reader.Read())
			{
				// the first condition check should always be PropertyName
				if (reader.TokenType == JsonToken.PropertyName)
				{
					// if the token type is PropertyName then set it to our temp json string
					pname = reader.Value.ToString();
					// After this call, the token under the switch is the value that belongs to
					// pname.
					reader.Read();
				}

				var val = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case JsonToken.String:
						if(pname == "sStateCode")
						{
							state_code = new NullableString(val);
						}
						else if(pname == "sStateName")
						{
							state_name = new NullableString(val);
						}
						break;
					case JsonToken.Float:
					case JsonToken.Integer:
						if(pname == "iStateId")
						{
							// Fractional or negative numbers make ulong.Parse throw, and fields
							// already set keep their values.
							state_id = new NullableUInt64(ulong.Parse(val));
						}
						break;
					case JsonToken.Null:
						if(pname == "sStateCode")
						{
							// A JSON null under a known key stores an empty wrapper. An absent key
							// leaves the field as it was.
							state_code = new NullableString(null);
						}
						else if(pname == "sStateName")
						{
							state_name = new NullableString(null);
						}
						else if(pname == "iStateId")
						{
							state_id = new NullableUInt64(default(ulong?));
						}
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						reader.Skip();
						break;
					case JsonToken.StartArray:
						reader.Skip();
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			var sw = new System.IO.StringWriter();
			var writer = new JsonTextWriter(sw);

			// For example, state_id 9 and state_name "Ohio" give
			// {"state_id":9,"state_name":"Ohio"}, and no fields give {}.
			writer.WriteStartObject();

			//NullableUInt64
			if(state_id != null)
			{
				writer.WritePropertyName("state_id");
				writer.WriteValue((ulong?)state_id);
			}

			//string
			if(state_code != null)
			{
				writer.WritePropertyName("state_code");
				writer.WriteValue((string)state_code);
			}

			//string
			if(state_name != null)
			{
				writer.WritePropertyName("state_name");
				writer.WriteValue((string)state_name);
			}

			writer.WriteEndObject();

			return sw.ToString();
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The attribute keys match the input names only. OutputAsJson writes its own literal keys.
		/// </summary>
		[JsonProperty("iStateId")]
		public NullableUInt64 state_id
		{ get; set; }
		
		
		[JsonProperty("sStateCode")]
		public NullableString state_code
		{ get; set; }
		
		
		[JsonProperty("sStateName")]
		public NullableString state_name
		{ get; set; }
		

		#endregion
	}
}
