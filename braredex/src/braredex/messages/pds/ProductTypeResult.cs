/*
 * Converts a product-type reply between JSON and typed properties. LoadFromJson walks the caller's
 * JsonTextReader forward one token at a time and fills the result block, the record array and the
 * count, handing each nested object to that type's own LoadFromJson. OutputAsJson writes back only
 * the properties that are set, and AsJson and ToString wrap that output under the class name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.pds
{
    internal class ProductTypeResult : TTMessageType.ITTMessage
    {

		[JsonProperty("result")]
        public ResultBase result
        { get; set; }

		[JsonProperty("prodTypes")]
        public GenericRecord[] producttypes
        { get; set; }

		[JsonProperty("ptl")]
        public NullableInt32 producttypeslength
        { get; set; }

        public override string ToString()
        {   return AsJson(); }

        public override string AsJson()
        {   return "{\"ProductTypeResult\": " + OutputAsJson() + "}"; }

		/// <summary>
		/// The loop reads before it looks at any token, so the reader should be on this object's
		/// opening brace; an empty object "{}" returns on the first read with every property left
		/// unset.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
        {
            string propertyName = string.Empty;
            
            while (reader.Read())
            {

                //First Token is always PropertyName
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    // Moves from the property name to its value, so the switch and the checks
                    // below see the value token under the name it belongs to.
                    reader.Read();
                }
                string itemValue = reader.Value == null ? "" : reader.Value.ToString();
                // Convert Strings to relevant var types
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                            // Only "ptl" takes a number; a numeric value under any other name is
                            // dropped.
                            if (propertyName == "ptl") { producttypeslength = new NullableInt32(int.Parse(itemValue)); }
                        break;

                    case JsonToken.Null:
						// An explicit JSON null for the count stores a wrapper holding null rather
						// than a null reference.
						if (propertyName == "ptl") { producttypeslength = new NullableInt32(null); }
						else if (propertyName == "result") { result = null; }
                        break;
                    default:
                        break;
                }
                // Returns on an EndObject read at this level and leaves the reader on that brace,
                // so the caller's next Read continues after this object.
                if (reader.TokenType == JsonToken.EndObject)
                { return; }
                else if (reader.TokenType == JsonToken.StartObject)
                {
                    if (propertyName == "result")
                    {
                        result = new ResultBase();
						result.LoadFromJson(ref reader);
                    }
                    else
                    {
                        // Skip moves the reader to the matching end token, so an unknown object is
                        // ignored together with everything inside it.
                        reader.Skip();
                    }
                }
                else if (reader.TokenType == JsonToken.StartArray)
                {
                    if (propertyName == "prodTypes") 
                    {
                        List<GenericRecord> tmpArray = new List<GenericRecord>();
                        // Each object element goes to GenericRecord.LoadFromJson and any other
                        // token is read past, so [{...}, 5, {...}] yields two records; the loop
                        // ends on the closing bracket.
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                GenericRecord tmpItem = new GenericRecord();
                                tmpItem.LoadFromJson(ref reader);
                                tmpArray.Add(tmpItem);
                            }
                        }
                        // An array with no object elements still assigns an empty array, not null.
                        producttypes = tmpArray.ToArray();
                    }
                    else
                    {
                        reader.Skip();
                    }
                }
            }
        }

        public override string OutputAsJson()
        {
            var stringWriter = new StringWriter();
            var writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            if (result != null)
            {
                writer.WritePropertyName("result");
                writer.WriteRawValue(result.OutputAsJson());
            }
            // A null or empty array is left out, so the output never holds "producttypes": [].
            if (producttypes != null && producttypes.Length > 0)
            {
                // The output keys are the property names, not the "prodTypes" and "ptl" keys that
                // LoadFromJson reads.
                writer.WritePropertyName("producttypes");
                writer.WriteStartArray();
                foreach (GenericRecord item in producttypes)
                {   writer.WriteRawValue(item.OutputAsJson()); }
                writer.WriteEndArray();
            }
            if (producttypeslength != null)
            {
                writer.WritePropertyName("producttypeslength");
                writer.WriteValue((int?)producttypeslength);
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
    }
}
