/*
 * Holds a single instrument download reply, made of a result and one instrument record, and
 * converts it to and from JSON by hand with a Newtonsoft reader and writer. LoadFromJson passes
 * the shared reader to each sub-object's own LoadFromJson. OutputAsJson assembles the object from
 * the sub-objects' OutputAsJson text.
 */
using System;
using Newtonsoft.Json;

namespace braredex.messages.pds
{
    internal class InstrumentDownloadResult : TTMessageType.ITTMessage
    {
		#region Auto Properties
		[JsonProperty("result")]
		public ResultBase result { get; set;}

		[JsonProperty("instrument")]
		public InstrumentDownloadRecord instrument { get; set;}
		#endregion 

	    #region Serialization
        public override string ToString()
		{
            return AsJson();
		}

		public override string AsJson()
		{
            return "{\"InstrumentDownloadResult\": " + OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref JsonTextReader reader)
		{
			var currentPropName = string.Empty;
			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.PropertyName)
				{
					currentPropName = reader.Value.ToString();
					// Moves from the name to its value, so the switch below sees the value token
					// with currentPropName already set.
					reader.Read();
				}

				var value = reader.Value != null
					? reader.Value.ToString()
					: String.Empty;

				switch (reader.TokenType)
				{
					case JsonToken.Null:
						if (currentPropName == "result")
						{
							this.result = null;
						}
						if (currentPropName == "instrument")
						{
							this.instrument = null;
						}
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						if (currentPropName == "result")
						{
							this.result = new ResultBase();
							this.result.LoadFromJson(ref reader);
						}
						else if (currentPropName == "instrument")
						{
							this.instrument = new InstrumentDownloadRecord();
							this.instrument.LoadFromJson(ref reader);
						}
						else
						{
							// Objects under any other key and all arrays are skipped whole; scalar
							// values are ignored because no case handles them.
							reader.Skip();
						}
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
			var jw = new JsonTextWriter(sw);
			jw.WriteStartObject();

			// Null members are left out rather than written as null, so an empty message gives {}
			// and AsJson gives {"InstrumentDownloadResult": {}}.
			if (this.result != null)
			{
				jw.WritePropertyName("result");
				jw.WriteRawValue(this.result.OutputAsJson());
			}
			if (this.instrument != null)
			{
				jw.WritePropertyName("instrument");
				jw.WriteRawValue(this.instrument.OutputAsJson());
			}

			jw.WriteEndObject();
			return sw.ToString();
		}
		#endregion
    }
}
