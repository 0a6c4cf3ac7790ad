/*
 * Carries one algo side-channel message between JSON and typed properties, including an enum type
 * and two nested messages. LoadFromJson uses the same token walk as the other messages in this
 * namespace. It hands export_values to ExportValues and alerts to Alerts on the shared reader, so
 * each nested loader must stop on its own EndObject for parsing to resume here. OutputAsJson
 * writes the set properties in a fixed order and splices in each nested message's JSON, and AsJson
 * wraps the result under the message name.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
using braredex;
namespace braredex.messages.algo_server
{
    /// <summary>
    /// Side-channel message from the algo server carrying an optional type, export values and
    /// alerts.
    /// </summary>
    internal class AlgoSideChannelMessage:TTMessageType.ITTMessage
     {
		public NullableString order_id {get; set;}
		public NullableUInt64 user_id {get; set;}
		public NullableString server_id {get; set;}
		public NullableUInt64 algo_instrument_id {get; set;}
		public NullableUInt64 time_sent {get; set;}
		/// <summary>
		/// Nullable, so an absent type differs from every enum member; a JSON null resets it, and
		/// OutputAsJson then leaves it out.
		/// </summary>
		public AlgoSideChannelMessageType? type {get; set;}
		public ExportValues export_values {get; set;}
		public Alerts alerts {get; set;}
		public NullableUInt64 account_id {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"AlgoSideChannelMessage\": " + OutputAsJson() + "}";
		}
		public override void LoadFromJson(ref JsonTextReader reader){
			string name = string.Empty;
			while(reader.Read()) {
				if(reader.TokenType == JsonToken.PropertyName) {
					name = reader.Value.ToString();
					reader.Read();
				}
				var value = reader.Value != null ? reader.Value.ToString() : "";
				switch(reader.TokenType) {
					// Numeric ids sent as quoted strings fall through here unmatched and stay
					// unset.
					case JsonToken.String:
						if(name == "order_id") { order_id = new NullableString(value); }
						else if(name == "server_id") { server_id = new NullableString(value); }
						break;
					case JsonToken.Integer:
					case JsonToken.Float:
						if(name == "user_id") { user_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "algo_instrument_id") { algo_instrument_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "time_sent") { time_sent = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "account_id") { account_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "type") { type = (AlgoSideChannelMessageType)ulong.Parse(value);}
						break;
					case JsonToken.Null:
						{
						// export_values and alerts become plain null references, unlike the
						// wrapped scalars, so a null there drops the property on output.
						if(name == "order_id") { order_id = new NullableString(null); }
						else if(name == "server_id") { server_id = new NullableString(null); }
						else if(name == "user_id") { user_id = new NullableUInt64(null); }
						else if(name == "algo_instrument_id") { algo_instrument_id = new NullableUInt64(null); }
						else if(name == "time_sent") { time_sent = new NullableUInt64(null); }
						else if(name == "account_id") { account_id = new NullableUInt64(null); }
						else if(name == "type") { type =  null; }
						else if(name == "export_values") { export_values = null; }
						else if(name == "alerts") { alerts = null; }
						}
						break;
					default:
						if(reader.TokenType == JsonToken.EndObject) return;
						if(reader.TokenType == JsonToken.StartObject) {
							// Each nested loader reads through its own EndObject before control
							// comes back here.
							if(name == "export_values") {
								export_values = new ExportValues();
								export_values.LoadFromJson(ref reader);
							} else if(name == "alerts") {
								alerts = new Alerts();
								alerts.LoadFromJson(ref reader);
							} else reader.Skip();
						}
						// An array under any name, including export_values or alerts, is skipped
						// whole and leaves that field unchanged.
						if(reader.TokenType == JsonToken.StartArray) reader.Skip();
						break;
				}
			}
		}

		public override string OutputAsJson() {
			StringWriter sw = new StringWriter();
			JsonTextWriter w = new JsonTextWriter(sw);
			w.WriteStartObject();
			if(order_id != null) {
				w.WritePropertyName("order_id"); w.WriteValue((String)order_id);
			}
			if(user_id != null) {
				w.WritePropertyName("user_id"); w.WriteValue((UInt64?)user_id);
			}
			if(server_id != null) {
				w.WritePropertyName("server_id"); w.WriteValue((String)server_id);
			}
			if(algo_instrument_id != null) {
				w.WritePropertyName("algo_instrument_id"); w.WriteValue((UInt64?)algo_instrument_id);
			}
			if(time_sent != null) {
				w.WritePropertyName("time_sent"); w.WriteValue((UInt64?)time_sent);
			}
			if(type.HasValue) {
				// The enum is written as its unsigned number, matching how it is read.
				w.WritePropertyName("type"); w.WriteValue((ulong)type.Value);
			}
			if(export_values != null) {
				w.WritePropertyName("export_values"); w.WriteRawValue(export_values.OutputAsJson());
			}
			if(alerts != null) {
				w.WritePropertyName("alerts"); w.WriteRawValue(alerts.OutputAsJson());
			}
			if(account_id != null) {
				w.WritePropertyName("account_id"); w.WriteValue((UInt64?)account_id);
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
