/*
 * Converts one connection-market record between JSON and four nullable properties. LoadFromJson
 * walks the reader token by token. It remembers the last key and assigns the field whose input key
 * matches. OutputAsJson writes back only the fields that are set, using the snake_case property
 * names instead of the prefixed input keys, so its text is not what LoadFromJson reads. AsJson and
 * ToString wrap that output in an object keyed by the type name.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.solmedex
{
	internal class ConnectionMarket : TTMessageType.ITTMessage
	{
		#region JSON Serialization Support

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			string json;
			json = "{\"ConnectionMarket\": " + OutputAsJson() + "}";
			return json;
		}

		/// <summary>
		/// The reader must already be on this object's StartObject. If the first Read landed on a
		/// StartObject, Skip would pass over the whole object and load nothing.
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
					// This moves from the key onto its value, so the switch below sees the value
					// token. Unmatched keys are dropped, and so are string values, since there is
					// no String case.
					reader.Read();
				}

				var val = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case JsonToken.Boolean:
						if (pname == "bDeleted")
						{
							deleted = bool.Parse(val);
						}
						break;
					case JsonToken.Float:
					case JsonToken.Integer:
						if(pname == "iConnectionId")
						{
							// ulong.Parse throws on a negative integer or on a fractional float
							// such as 2.5.
							id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iConnectionExchangeId")
						{
							exchange_id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iConnectionTypeId")
						{
							connectiontype_id = new NullableUInt64(ulong.Parse(val));
						}
						break;
					case JsonToken.Null:
						if(pname == "bDeleted")
						{
							deleted = null;
						}
						else if(pname == "iConnectionId")
						{
							id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iConnectionExchangeId")
						{
							exchange_id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iConnectionTypeId")
						{
							connectiontype_id = new NullableUInt64(default(ulong?));
						}
						break;
					// The first EndObject at this depth ends the load. Nested objects and arrays
					// are skipped whole, so their own end tokens never reach this case.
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

			// The keys come out in a fixed order. For example, id 7 with deleted false gives
			// {"id":7,"deleted":false}, and nothing set gives {}.
			writer.WriteStartObject();

			//NullableUInt64
			if(id != null)
			{
				writer.WritePropertyName("id");
				writer.WriteValue((ulong?)id);
			}

			//NullableUInt64
			if(exchange_id != null)
			{
				writer.WritePropertyName("exchange_id");
				writer.WriteValue((ulong?)exchange_id);
			}

			//NullableUInt64
			if(connectiontype_id != null)
			{
				writer.WritePropertyName("connectiontype_id");
				writer.WriteValue((ulong?)connectiontype_id);
			}

			//bool
			if(deleted != null)
			{
				writer.WritePropertyName("deleted");
				writer.WriteValue(deleted);
			}

			writer.WriteEndObject();

			return sw.ToString();
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// These attribute keys match the keys LoadFromJson looks for, but OutputAsJson ignores
		/// them.
		/// </summary>
		[JsonProperty("iConnectionId")]
		public NullableUInt64 id
		{ get; set; }
		
		
		[JsonProperty("iConnectionExchangeId")]
		public NullableUInt64 exchange_id
		{ get; set; }
		
		
		[JsonProperty("iConnectionTypeId")]
		public NullableUInt64 connectiontype_id
		{ get; set; }
		
		
		[JsonProperty("bDeleted")]
		public bool? deleted
		{ get; set; }
		

		#endregion
	}
}
