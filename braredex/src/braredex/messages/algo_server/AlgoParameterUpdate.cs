/*
 * Maps one algo parameter update message between JSON and typed properties. LoadFromJson walks the
 * reader token by token, remembers the last property name and stores each value by its token type.
 * It hands the user_parameters object to the order UserParameters loader on the same reader.
 * OutputAsJson writes each non-null property in a fixed order and embeds the nested object's own
 * JSON, and AsJson wraps that result under the message name.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using TTMessageType = braredex.messages.TTMessageType;
using braredex;
namespace braredex.messages.algo_server
{
    /// <summary>
    /// Parameter update for an algo order; ids and time_sent are unsigned 64-bit, and
    /// user_parameters is a nested object.
    /// </summary>
    internal class AlgoParameterUpdate:TTMessageType.ITTMessage
     {
		public NullableUInt64 cl_ord_id {get; set;}
		public NullableString order_id {get; set;}
		public NullableUInt64 user_id {get; set;}
		public NullableUInt64 account_id {get; set;}
		public NullableString server_id {get; set;}
		public NullableUInt64 time_sent {get; set;}
		public braredex.messages.order.UserParameters user_parameters {get; set;}
		public NullableString exch_order_assoc {get; set;}

		public override string ToString() {
			return AsJson();
		}

		public override string AsJson() {
			return "{\"AlgoParameterUpdate\": " + OutputAsJson() + "}";
		}
		/// <summary>
		/// The reader must sit just inside this object's StartObject; the loop ends at the matching
		/// EndObject, or quietly if the input runs out. A repeated property overwrites the earlier
		/// value, and unknown names are read past with no effect.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader){
			string name = string.Empty;
			while(reader.Read()) {
				if(reader.TokenType == JsonToken.PropertyName) {
					name = reader.Value.ToString();
					reader.Read();
				}
				var value = reader.Value != null ? reader.Value.ToString() : "";
				switch(reader.TokenType) {
					// Type matching is strict: a quoted number such as "cl_ord_id": "42" lands
					// here and is ignored, and a bare number under order_id is likewise ignored in
					// the Integer case below.
					case JsonToken.String:
						if(name == "order_id") { order_id = new NullableString(value); }
						else if(name == "server_id") { server_id = new NullableString(value); }
						else if(name == "exch_order_assoc") { exch_order_assoc = new NullableString(value); }
						break;
					case JsonToken.Integer:
					case JsonToken.Float:
						// Negative numbers or floats make ulong.Parse throw, so these fields
						// accept only non-negative integers.
						if(name == "cl_ord_id") { cl_ord_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "user_id") { user_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "account_id") { account_id = new NullableUInt64(ulong.Parse(value)); }
						else if(name == "time_sent") { time_sent = new NullableUInt64(ulong.Parse(value)); }
						break;
					case JsonToken.Null:
						{
						// Scalar fields get a wrapper holding null, but user_parameters becomes a
						// plain null reference, so after a JSON null it is left out on output
						// rather than written as null.
						if(name == "order_id") { order_id = new NullableString(null); }
						else if(name == "server_id") { server_id = new NullableString(null); }
						else if(name == "exch_order_assoc") { exch_order_assoc = new NullableString(null); }
						else if(name == "cl_ord_id") { cl_ord_id = new NullableUInt64(null); }
						else if(name == "user_id") { user_id = new NullableUInt64(null); }
						else if(name == "account_id") { account_id = new NullableUInt64(null); }
						else if(name == "time_sent") { time_sent = new NullableUInt64(null); }
						else if(name == "user_parameters") { user_parameters = null; }
						}
						break;
					default:
						// Only this object's own EndObject gets here, because nested objects are
						// consumed by their loader or by Skip.
						if(reader.TokenType == JsonToken.EndObject) return;
						if(reader.TokenType == JsonToken.StartObject) {
							// The nested reader call consumes through the object's EndObject, so
							// the check below sees that token, not a StartArray.
							if(name == "user_parameters") {
								user_parameters = new braredex.messages.order.UserParameters();
								user_parameters.LoadFromJson(ref reader);
							} else reader.Skip();
						}
						if(reader.TokenType == JsonToken.StartArray) reader.Skip();
						break;
				}
			}
		}

		/// <summary>
		/// A property that was never read or set stays null and is left out, so reading then
		/// writing drops absent fields but keeps explicit nulls on the scalar fields.
		/// </summary>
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
			if(time_sent != null) {
				w.WritePropertyName("time_sent"); w.WriteValue((UInt64?)time_sent);
			}
			if(user_parameters != null) {
				// Written raw because the nested object returns finished JSON text.
				w.WritePropertyName("user_parameters"); w.WriteRawValue(user_parameters.OutputAsJson());
			}
			if(exch_order_assoc != null) {
				w.WritePropertyName("exch_order_assoc"); w.WriteValue((String)exch_order_assoc);
			}
			w.WriteEndObject();
			return sw.ToString();
		}
	}
}
