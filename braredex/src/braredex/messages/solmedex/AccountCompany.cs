/*
 * Holds a company record (company, broker, account and creation/update audit fields) in nullable
 * wrappers, and converts it to and from JSON by hand rather than through Json.NET's serializer.
 * LoadFromJson walks a JsonTextReader token by token. It picks the member to fill from the token
 * type and the last property name seen, and stops at the object's closing brace. OutputAsJson
 * writes only the members that are set, under snake_case keys. AsJson and ToString wrap that
 * object in a single "AccountCompany" key.
 */
using Newtonsoft.Json;
using System.IO;
using static braredex.messages.TTMessageType;
using System;
using braredex.messages.solmedex;

namespace braredex.messages.solmedex
{
  class AccountCompany:ITTMessage
  {
    /// <summary>
    /// The JsonProperty names are the keys LoadFromJson compares against by hand. OutputAsJson
    /// ignores them and writes the C# property names, so LoadFromJson does not recognise its
    /// output.
    /// </summary>
    [JsonProperty("iCompanyId")]
    public NullableUInt64 id { get; set; } 
    [JsonProperty("sCompanyName")]
    public NullableString name { get; set; } 
    [JsonProperty("sCompanyAbbreviation")]
    public NullableString abbrev { get; set; } 
    [JsonProperty("iBrokerId")]
    public NullableUInt64 broker_id { get; set; } 
    [JsonProperty("sBrokerName")]
    public NullableString broker_name { get; set; } 
    [JsonProperty("sBrokerAbbreviation")]
    public NullableString broker_abbrev { get; set; } 
    [JsonProperty("iAccountId")]
    public NullableUInt64 account_id { get; set; } 
    [JsonProperty("iEnvironmentId")]
    public NullableUInt32 environment_id { get; set; } 
    [JsonProperty("dtCreatedDateTime")]
    public NullableString created_datetime { get; set; } 
    [JsonProperty("iCreatedUserId")]
    public NullableUInt64 created_user_id { get; set; } 
    [JsonProperty("iCreatedPersonId")]
    public NullableUInt64 created_person_id { get; set; } 
    [JsonProperty("dtLastUpdatedDateTime")]
    public NullableString last_updated_datetime { get; set; } 
    [JsonProperty("iLastUpdatedUserId")]
    public NullableUInt64 last_updated_user_id { get; set; } 
    [JsonProperty("iLastUpdatedPersonId")]
    public NullableUInt64 last_updated_person_id { get; set; } 
    /// <summary>
    /// deleted is a plain bool? rather than a wrapper, so a JSON null leaves it with no value and
    /// OutputAsJson omits it. A wrapped member loaded from null is still an object, so OutputAsJson
    /// writes its key.
    /// </summary>
    [JsonProperty("bDeleted")]
    public bool? deleted { get; set; } 
    
    public override string ToString()
    {
      return AsJson();
    }

    /// <summary>
    /// The outer key names the message type, e.g. {"AccountCompany": {"id":42}}; OutputAsJson alone
    /// gives the bare object.
    /// </summary>
    public override string AsJson()
    {
      return "{\"AccountCompany\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// Expects the reader to be on this object's StartObject or inside it. If it is called one
    /// token earlier, that StartObject reaches the default branch with no property and the whole
    /// object is skipped. Keys not listed below are read and ignored. A key absent from the input
    /// leaves its member untouched, so loading into a used instance keeps the old values.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      string property = String.Empty;
      while (reader.Read()) {
        // A property name and its value are two tokens. Reading once more here lets the switch
        // handle the value in the same pass, while property still names it.
        if (JsonToken.PropertyName == reader.TokenType) {
          property = (reader.Value).ToString();
          reader.Read();
        }
        // Null tokens carry no Value, so value is "" for them; the Null branch does not use it.
        string value = reader.Value != null ? (reader.Value).ToString() : "";
        switch(reader.TokenType) {
          case JsonToken.String:
            if (property == "sCompanyName")
              name = new NullableString(value);
            else if (property == "sCompanyAbbreviation")
              abbrev = new NullableString(value);
            else if (property == "sBrokerName")
              broker_name = new NullableString(value);
            else if (property == "sBrokerAbbreviation")
              broker_abbrev = new NullableString(value);
            else if (property == "dtCreatedDateTime")
              created_datetime = new NullableString(value);
            else if (property == "dtLastUpdatedDateTime")
              last_updated_datetime = new NullableString(value);
            break;
          case JsonToken.Boolean:
            if (property == "bDeleted")
              deleted = Boolean.Parse(value);
            break;
          // Integer and Float tokens share this branch and parse the text form, so 42 becomes 42.
          // A negative, fractional or oversized number makes UInt64.Parse or UInt32.Parse throw,
          // which ends the load part way with earlier members already set.
          case JsonToken.Integer:
          case JsonToken.Float:
            if (property == "iCompanyId")
              id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iBrokerId")
              broker_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iAccountId")
              account_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iCreatedUserId")
              created_user_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iCreatedPersonId")
              created_person_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iLastUpdatedUserId")
              last_updated_user_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iLastUpdatedPersonId")
              last_updated_person_id =  new NullableUInt64(UInt64.Parse(value));
            else if (property == "iEnvironmentId")
              environment_id =  new NullableUInt32(UInt32.Parse(value));
            break;
          // A JSON null still stores a wrapper holding null, so the member is no longer null. For
          // example, "sCompanyName": null gives name an object, and OutputAsJson then writes a
          // name key.
          case JsonToken.Null:
            if (property == "sCompanyName")
              name = new NullableString(null);
            else if (property == "sCompanyAbbreviation")
              abbrev = new NullableString(null);
            else if (property == "sBrokerName")
              broker_name = new NullableString(null);
            else if (property == "sBrokerAbbreviation")
              broker_abbrev = new NullableString(null);
            else if (property == "dtCreatedDateTime")
              created_datetime = new NullableString(null);
            else if (property == "dtLastUpdatedDateTime")
              last_updated_datetime = new NullableString(null);
            else if (property == "bDeleted")
              deleted = null;
            else if (property == "iCompanyId")
              id =  new NullableUInt64(null);
            else if (property == "iBrokerId")
              broker_id =  new NullableUInt64(null);
            else if (property == "iAccountId")
              account_id =  new NullableUInt64(null);
            else if (property == "iCreatedUserId")
              created_user_id =  new NullableUInt64(null);
            else if (property == "iCreatedPersonId")
              created_person_id =  new NullableUInt64(null);
            else if (property == "iLastUpdatedUserId")
              last_updated_user_id =  new NullableUInt64(null);
            else if (property == "iLastUpdatedPersonId")
              last_updated_person_id =  new NullableUInt64(null);
            else if (property == "iEnvironmentId")
              environment_id =  new NullableUInt32(null);
            break;
          // Unknown nested objects and arrays are skipped whole, so their inner EndObject cannot
          // end this load early; the EndObject that returns is this object's own. Any other token
          // type falls through with no effect.
          default:
            if (JsonToken.EndObject == reader.TokenType)
              return;
            else if (JsonToken.StartObject == reader.TokenType)
              reader.Skip();
            else if (JsonToken.StartArray == reader.TokenType)
              reader.Skip();
            break;
        } //end switch
      } //end while
    }

    /// <summary>
    /// Members that are null, or for deleted without a value, are left out entirely, so a fresh
    /// instance yields {}. Keys come out in the fixed order below, whatever order the input had.
    /// </summary>
    public override string OutputAsJson()
    {
      var sw = new StringWriter();
      var writer = new JsonTextWriter(sw);

      writer.WriteStartObject();
      if (id != null)
      {
        writer.WritePropertyName("id");
        // The explicit casts convert each wrapper to the plain type JsonTextWriter accepts.
        writer.WriteValue((ulong?)id);
      }
      if (name != null)
      {
        writer.WritePropertyName("name");
        writer.WriteValue((string)name);
      }
      if (abbrev != null)
      {
        writer.WritePropertyName("abbrev");
        writer.WriteValue((string)abbrev);
      }
      if (broker_id != null)
      {
        writer.WritePropertyName("broker_id");
        writer.WriteValue((ulong?)broker_id);
      }
      if (broker_name != null)
      {
        writer.WritePropertyName("broker_name");
        writer.WriteValue((string)broker_name);
      }
      if (broker_abbrev != null)
      {
        writer.WritePropertyName("broker_abbrev");
        writer.WriteValue((string)broker_abbrev);
      }
      if (account_id != null)
      {
        writer.WritePropertyName("account_id");
        writer.WriteValue((ulong?)account_id);
      }
      if (environment_id != null)
      {
        writer.WritePropertyName("environment_id");
        writer.WriteValue((uint?)environment_id);
      }
      if (created_datetime != null)
      {
        writer.WritePropertyName("created_datetime");
        writer.WriteValue((string)created_datetime);
      }
      if (created_user_id != null)
      {
        writer.WritePropertyName("created_user_id");
        writer.WriteValue((ulong?)created_user_id);
      }
      if (created_person_id != null)
      {
        writer.WritePropertyName("created_person_id");
        writer.WriteValue((ulong?)created_person_id);
      }
      if (last_updated_datetime != null)
      {
        writer.WritePropertyName("last_updated_datetime");
        writer.WriteValue((string)last_updated_datetime);
      }
      if (last_updated_user_id != null)
      {
        writer.WritePropertyName("last_updated_user_id");
        writer.WriteValue((ulong?)last_updated_user_id);
      }
      if (last_updated_person_id != null)
      {
        writer.WritePropertyName("last_updated_person_id");
        writer.WriteValue((ulong?)last_updated_person_id);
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
