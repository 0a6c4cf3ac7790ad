/*
 * Converts a client request to the algo server between JSON and typed fields: ids, a numeric enum
 * type and a list of string arguments. LoadFromJson reads the properties of one object from a
 * shared reader. It collects cmd_args item by item and skips any other nested object or array.
 * OutputAsJson writes each set field in a fixed order, and AsJson wraps it under the message name.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
namespace braredex.messages.algo_server
{
    /// <summary>
    /// Request from client to algo server; cmd_args is the only array of plain strings.
    /// </summary>
    internal class AlgoSideChannelRequest:TTMessageType.ITTMessage
     {
		public NullableUInt64 cl_ord_id {get; set;}
		public NullableString order_id {get; set;}
		public NullableUInt64 user_id {get; set;}
		public NullableUInt64 account_id {get; set;}
		public NullableString server_id {get; set;}
		/// <summary>
		/// Read and written as an unsigned number; the enum cast accepts any value without checking
		/// that it names a member.
		/// </summary>
		public AlgoSideChannelRequestType? type {get; set;}
		public string[] cmd_args {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"AlgoSideChannelRequest\": " + OutputAsJson() + "}";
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
						if(name == "order_id") { order_id = new NullableString(value); }
						else if(name == "server_id") { server_id = new NullableString(value); }
						break;
					case JsonToken.Integer:
					case JsonToken.Float:
						// Each id accepts only a non-negative whole number; a fractional or
						// negative value makes ulong.Parse throw, which stops the load.
						if(name == "cl_ord_id") { cl_ord_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "user_id") { user_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "account_id") { account_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "type") { type = (AlgoSideChannelRequestType)ulong.Parse(value);}
						break;
					case JsonToken.Null:
						{
						// cmd_args has no case here, so "cmd_args": null leaves any earlier array
						// in place.
						if(name == "order_id") { order_id = new NullableString(null); }
						else if(name == "server_id") { server_id = new NullableString(null); }
						else if(name == "cl_ord_id") { cl_ord_id = new NullableUInt64(null); }
						else if(name == "user_id") { user_id = new NullableUInt64(null); }
						else if(name == "account_id") { account_id = new NullableUInt64(null); }
						else if(name == "type") { type =  null; }
						}
						break;
					default:
						if(reader.TokenType == JsonToken.EndObject) return;
						if(reader.TokenType == JsonToken.StartObject) reader.Skip();
						if(reader.TokenType == JsonToken.StartArray) {
							// Starts on the StartArray token and reads item by item until an
							// EndArray; an empty array yields a zero-length array rather than
							// null.
							if(name == "cmd_args") {
								System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
								// Only string items are kept; numbers, nulls and nested values
								// inside cmd_args are dropped silently.
								while(reader.TokenType != JsonToken.EndArray) {
									if(!reader.Read()) break;
									if(reader.TokenType == JsonToken.String) {
										string val = reader.Value.ToString();
										list.Add(val);
									}
								}
								// Replaces rather than appends, so a repeated cmd_args property
								// keeps only the last list.
								cmd_args = list.ToArray();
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
			if(cl_ord_id != null) {
				w.WritePropertyName("cl_ord_id"); w.WriteValue((UInt64?)cl_ord_id);
			}
			if(order_id != null) {
				w.WritePropertyName("order_id"); w.WriteValue((String)order_id);
			}
			if(user_id != null) {
				w.WritePropertyName("user_id"); w.WriteValue((UInt64?)user_id);
			}
			if(account_id != null) {
				w.WritePropertyName("account_id"); w.WriteValue((UInt64?)account_id);
			}
			if(server_id != null) {
				w.WritePropertyName("server_id"); w.WriteValue((String)server_id);
			}
			if(type.HasValue) {
				w.WritePropertyName("type"); w.WriteValue((ulong)type.Value);
			}
			// A null or empty cmd_args writes nothing, so both read back as null.
			if(cmd_args != null && cmd_args.Length != 0){
				w.WritePropertyName("cmd_args");
				w.WriteStartArray();
				foreach(var item_5 in cmd_args){
					// Each argument is written as a JSON string, with quoting and escaping done by
					// the writer.
					w.WriteValue(item_5);
				}
				w.WriteEndArray();
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
