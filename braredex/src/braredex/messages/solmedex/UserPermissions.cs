/*
 * Reads the user's permissions from a JSON object token by token and writes them back as compact
 * JSON. LoadFromJson keeps only the two known keys and skips any nested object or array, and a
 * JSON null is stored as a null value. OutputAsJson writes a field only when its property is not
 * null, under the property names rather than the i/b-prefixed keys it reads.
 */
using Newtonsoft.Json;
using System.IO;
using static braredex.messages.TTMessageType;
using System;

namespace braredex.messages.solmedex
{
  /// <summary>
  /// The user's own permissions: the company they belong to and whether they must be given
  /// permission to run an algo they wrote.
  /// </summary>
  class UserPermissions:ITTMessage
  {
    [JsonProperty("iCompanyId")]
    public NullableUInt64 company_id { get; set; }
    [JsonProperty("bRequirePermissionToRunOwnAlgo")]
    public bool? require_permission_to_run_own_algo { get; set; }

    public override string ToString()
    {
      return AsJson();
    }

    public override string AsJson()
    {
      return "{\"UserPermissions\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// The loop reads past the current token first, so the reader should sit on this object's
    /// StartObject. It returns on the first EndObject at this level, because nested values are
    /// skipped whole.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      string property = String.Empty;
      while (reader.Read()) {
        // A property name is always followed by its value, so property holds the key that the next
        // value belongs to.
        if (JsonToken.PropertyName == reader.TokenType) {
          property = (reader.Value).ToString();
          reader.Read();
        }
        string value = reader.Value != null ? (reader.Value).ToString() : "";
        switch(reader.TokenType) {
          // For example, {"iCompanyId": 42} gives a PropertyName and then an Integer token, so
          // company_id becomes 42. A negative integer makes ulong.Parse throw, and integers under
          // other keys are ignored.
          case JsonToken.Integer:
            if (property == "iCompanyId")
              company_id = new NullableUInt64(ulong.Parse(value));
            break;
          case JsonToken.Boolean:
            if (property == "bRequirePermissionToRunOwnAlgo")
              require_permission_to_run_own_algo = Boolean.Parse(value);
            break;
          case JsonToken.Null:
            if (property == "iCompanyId")
              company_id = new NullableUInt64(null);
            else if (property == "bRequirePermissionToRunOwnAlgo")
              require_permission_to_run_own_algo = null;
            break;
          default:
            if (JsonToken.EndObject == reader.TokenType)
              return;
            else if (JsonToken.StartObject == reader.TokenType || JsonToken.StartArray == reader.TokenType)
              reader.Skip();
            break;
        } //end switch
      } //end while
    }

    public override string OutputAsJson()
    {
      var sw = new StringWriter();
      var writer = new JsonTextWriter(sw);

      writer.WriteStartObject();
      if (company_id != null)
      {
        writer.WritePropertyName("company_id");
        writer.WriteValue((ulong?)company_id);
      }
      if (require_permission_to_run_own_algo != null)
      {
        writer.WritePropertyName("require_permission_to_run_own_algo");
        writer.WriteValue(require_permission_to_run_own_algo);
      }
      writer.WriteEndObject();
      return sw.ToString();
    }
  }
}
