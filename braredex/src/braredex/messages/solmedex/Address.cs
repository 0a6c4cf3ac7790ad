/*
 * Holds a postal address with phone numbers, a deleted flag and nested country and state objects,
 * and converts it to and from JSON. LoadFromJson fills the string fields itself and passes the
 * reader to Country and State for their nested objects, then carries on from wherever they leave
 * it. OutputAsJson embeds those children's own output as raw JSON inside this object, and AsJson
 * adds the outer "Address" key.
 */
using Newtonsoft.Json;
using System.IO;
using static braredex.messages.TTMessageType;
using System;
using braredex.messages.solmedex;

namespace braredex.messages.solmedex
{
  class Address:ITTMessage
  {
    /// <summary>
    /// country and state are created only when the input holds an object under oCountry or oState.
    /// A JSON null sets them back to null, and OutputAsJson then omits them.
    /// </summary>
    [JsonProperty("oCountry")]
    public Country country { get; set; } 
    [JsonProperty("oState")]
    public State state { get; set; } 
    [JsonProperty("sStreetAddress")]
    public NullableString street_address { get; set; } 
    [JsonProperty("sStreetAddressCont")]
    public NullableString street_adress_cont { get; set; } 
    [JsonProperty("sCity")]
    public NullableString city { get; set; } 
    [JsonProperty("sZipCode")]
    public NullableString zip_code { get; set; } 
    [JsonProperty("sPhonePri")]
    public NullableString primary_phone { get; set; } 
    [JsonProperty("sPhonePriExt")]
    public NullableString primary_phone_ext { get; set; } 
    [JsonProperty("sPhoneSec")]
    public NullableString secondary_phone { get; set; } 
    [JsonProperty("sPhoneSecExt")]
    public NullableString secondary_phone_ext { get; set; } 
    [JsonProperty("bDeleted")]
    public bool? deleted { get; set; } 
    
    public override string ToString()
    {
      return AsJson();
    }

    public override string AsJson()
    {
      return "{\"Address\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// Has no Integer case, so a number under any key, even a listed one, is read and ignored. Keys
    /// absent from the input leave their members as they were.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      string property = String.Empty;
      while (reader.Read()) {
        // Reading past the property name puts the value token in front of the switch while
        // property still names it.
        if (JsonToken.PropertyName == reader.TokenType) {
          property = (reader.Value).ToString();
          reader.Read();
        }
        string value = reader.Value != null ? (reader.Value).ToString() : "";
        switch(reader.TokenType) {
          case JsonToken.String:
            if (property == "sStreetAddress")
              street_address = new NullableString(value);
            else if (property == "sStreetAddressCont")
              street_adress_cont = new NullableString(value);
            else if (property == "sCity")
              city = new NullableString(value);
            else if (property == "sZipCode")
              zip_code = new NullableString(value);
            else if (property == "sPhonePri")
              primary_phone = new NullableString(value);
            else if (property == "sPhonePriExt")
              primary_phone_ext = new NullableString(value);
            else if (property == "sPhoneSec")
              secondary_phone = new NullableString(value);
            else if (property == "sPhoneSecExt")
              secondary_phone_ext = new NullableString(value);
            break;
          case JsonToken.Boolean:
            if (property == "bDeleted")
              deleted = Boolean.Parse(value);
            break;
          // Unlike the wrappers below, country and state become null here rather than objects, so
          // a null child is left out of the output.
          case JsonToken.Null:
            if (property == "sStreetAddress")
              street_address = new NullableString(null);
            else if (property == "sStreetAddressCont")
              street_adress_cont = new NullableString(null);
            else if (property == "sCity")
              city = new NullableString(null);
            else if (property == "sZipCode")
              zip_code = new NullableString(null);
            else if (property == "sPhonePri")
              primary_phone = new NullableString(null);
            else if (property == "sPhonePriExt")
              primary_phone_ext = new NullableString(null);
            else if (property == "sPhoneSec")
              secondary_phone = new NullableString(null);
            else if (property == "sPhoneSecExt")
              secondary_phone_ext = new NullableString(null);
            else if (property == "bDeleted")
              deleted = null;
            else if (property == "oCountry")
              country = null;
            else if (property == "oState")
              state = null;
            break;
          default:
            if (JsonToken.EndObject == reader.TokenType)
              return;
            else if (JsonToken.StartObject == reader.TokenType) {
              // The reader is passed by reference, so this loop resumes wherever the child's load
              // stops. Each occurrence replaces any earlier child with a fresh instance.
              if (property == "oCountry") {
                country = new Country();
                country.LoadFromJson(ref reader);
              } else if (property == "oState") {
                state = new State();
                state.LoadFromJson(ref reader);
              } else
                reader.Skip();
            } else if (JsonToken.StartArray == reader.TokenType)
              reader.Skip();
            break;
        } //end switch
      } //end while
    }

    /// <summary>
    /// Writes only the members that are set, under the C# property names, so LoadFromJson does not
    /// recognise the result.
    /// </summary>
    public override string OutputAsJson()
    {
      var sw = new StringWriter();
      var writer = new JsonTextWriter(sw);

      writer.WriteStartObject();
      if (country != null)
      {
        writer.WritePropertyName("country");
        // WriteRawValue inserts the child's text as-is as the property value. The child's
        // OutputAsJson is used, not AsJson, so the result reads "country": {...} with no type-name
        // wrapper.
        writer.WriteRawValue(country.OutputAsJson());
      }
      if (state != null)
      {
        writer.WritePropertyName("state");
        writer.WriteRawValue(state.OutputAsJson());
      }
      if (street_address != null)
      {
        writer.WritePropertyName("street_address");
        writer.WriteValue((string)street_address);
      }
      if (street_adress_cont != null)
      {
        writer.WritePropertyName("street_adress_cont");
        writer.WriteValue((string)street_adress_cont);
      }
      if (city != null)
      {
        writer.WritePropertyName("city");
        writer.WriteValue((string)city);
      }
      if (zip_code != null)
      {
        writer.WritePropertyName("zip_code");
        writer.WriteValue((string)zip_code);
      }
      if (primary_phone != null)
      {
        writer.WritePropertyName("primary_phone");
        writer.WriteValue((string)primary_phone);
      }
      if (primary_phone_ext != null)
      {
        writer.WritePropertyName("primary_phone_ext");
        writer.WriteValue((string)primary_phone_ext);
      }
      if (secondary_phone != null)
      {
        writer.WritePropertyName("secondary_phone");
        writer.WriteValue((string)secondary_phone);
      }
      if (secondary_phone_ext != null)
      {
        writer.WritePropertyName("secondary_phone_ext");
        writer.WriteValue((string)secondary_phone_ext);
      }
      if (deleted.HasValue)
      {
        writer.WritePropertyName("deleted");
        writer.WriteValue(deleted);
      }
      writer.WriteEndObject();

      return sw.ToString();
    }
  }
}
