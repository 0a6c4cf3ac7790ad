/*
 * Holds a set of optional yes/no flags (OMS tiers, regions, feature and key-creation permissions,
 * and deleted) and converts it to and from JSON. Every member is a bool?, so LoadFromJson handles
 * only Boolean and Null tokens, and OutputAsJson writes a flag only when it has a value. Each flag
 * has three states: true, false, or unset. On a fresh instance, an explicit null in the input ends
 * the same as an absent key. AsJson wraps the result in an "AggregateOptions" key.
 */
using Newtonsoft.Json;
using System.IO;
using static braredex.messages.TTMessageType;
using System;
using braredex.messages.solmedex;

namespace braredex.messages.solmedex
{
  class AggregateOptions:ITTMessage
  {
    /// <summary>
    /// Input and output keys differ. For example, bOmsBulk is read into oms_bulk_allocation and
    /// written as "oms_bulk_allocation", and bAdvancedOptionsEnabled is written as
    /// "advance_options".
    /// </summary>
    [JsonProperty("bOmsBasic")]
    public bool? oms_basic { get; set; } 
    [JsonProperty("bOmsAdvance")]
    public bool? oms_advance { get; set; } 
    [JsonProperty("bOmsBulk")]
    public bool? oms_bulk_allocation { get; set; } 
    [JsonProperty("bOmsRegionAmerica")]
    public bool? oms_region_america { get; set; } 
    [JsonProperty("bOmsRegionEmea")]
    public bool? oms_region_emea { get; set; } 
    [JsonProperty("bOmsRegionApac")]
    public bool? oms_region_apac { get; set; } 
    [JsonProperty("bAdvancedOptionsEnabled")]
    public bool? advance_options { get; set; } 
    [JsonProperty("bAlgoTestPackageEnabled")]
    public bool? algo_test_package { get; set; } 
    [JsonProperty("bCanCreateTTRestApiAppKey")]
    public bool? create_tt_rest_api_key { get; set; } 
    [JsonProperty("bCanCreateTTDotNetSDKAppKey")]
    public bool? create_tt_dot_net_api_key { get; set; } 
    [JsonProperty("bDeleted")]
    public bool? deleted { get; set; } 
    
    public override string ToString()
    {
      return AsJson();
    }

    public override string AsJson()
    {
      return "{\"AggregateOptions\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// A flag sent as a string or a number, e.g. "bOmsBasic": "true" or 1, reaches the default
    /// branch and is ignored, leaving the member unchanged.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      string property = String.Empty;
      while (reader.Read()) {
        if (JsonToken.PropertyName == reader.TokenType) {
          property = (reader.Value).ToString();
          reader.Read();
        }
        string value = reader.Value != null ? (reader.Value).ToString() : "";
        switch(reader.TokenType) {
          // Json.NET gives a boxed bool whose text is "True" or "False", which Boolean.Parse
          // accepts. For example, "bOmsRegionEmea": false sets oms_region_emea to false, a value
          // that OutputAsJson still writes.
          case JsonToken.Boolean:
            if (property == "bOmsBasic")
              oms_basic = Boolean.Parse(value);
            else if (property == "bOmsAdvance")
              oms_advance = Boolean.Parse(value);
            else if (property == "bOmsBulk")
              oms_bulk_allocation = Boolean.Parse(value);
            else if (property == "bOmsRegionAmerica")
              oms_region_america = Boolean.Parse(value);
            else if (property == "bOmsRegionEmea")
              oms_region_emea = Boolean.Parse(value);
            else if (property == "bOmsRegionApac")
              oms_region_apac = Boolean.Parse(value);
            else if (property == "bAdvancedOptionsEnabled")
              advance_options = Boolean.Parse(value);
            else if (property == "bAlgoTestPackageEnabled")
              algo_test_package = Boolean.Parse(value);
            else if (property == "bCanCreateTTRestApiAppKey")
              create_tt_rest_api_key = Boolean.Parse(value);
            else if (property == "bCanCreateTTDotNetSDKAppKey")
              create_tt_dot_net_api_key = Boolean.Parse(value);
            else if (property == "bDeleted")
              deleted = Boolean.Parse(value);
            break;
          // Clearing to null makes the flag unset, so OutputAsJson drops its key rather than
          // writing null.
          case JsonToken.Null:
            if (property == "bOmsBasic")
              oms_basic = null;
            else if (property == "bOmsAdvance")
              oms_advance = null;
            else if (property == "bOmsBulk")
              oms_bulk_allocation = null;
            else if (property == "bOmsRegionAmerica")
              oms_region_america = null;
            else if (property == "bOmsRegionEmea")
              oms_region_emea = null;
            else if (property == "bOmsRegionApac")
              oms_region_apac = null;
            else if (property == "bAdvancedOptionsEnabled")
              advance_options = null;
            else if (property == "bAlgoTestPackageEnabled")
              algo_test_package = null;
            else if (property == "bCanCreateTTRestApiAppKey")
              create_tt_rest_api_key = null;
            else if (property == "bCanCreateTTDotNetSDKAppKey")
              create_tt_dot_net_api_key = null;
            else if (property == "bDeleted")
              deleted = null;
            break;
          // Nested objects and arrays are skipped whole so only this object's own EndObject
          // returns.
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
    /// Input {"bOmsBasic": true, "bOmsBulk": null} gives {"oms_basic":true}: the null flag has no
    /// value and is omitted. Keys follow the fixed order below.
    /// </summary>
    public override string OutputAsJson()
    {
      var sw = new StringWriter();
      var writer = new JsonTextWriter(sw);

      writer.WriteStartObject();
      if (oms_basic.HasValue)
      {
        writer.WritePropertyName("oms_basic");
        writer.WriteValue(oms_basic);
      }
      if (oms_advance.HasValue)
      {
        writer.WritePropertyName("oms_advance");
        writer.WriteValue(oms_advance);
      }
      if (oms_bulk_allocation.HasValue)
      {
        writer.WritePropertyName("oms_bulk_allocation");
        writer.WriteValue(oms_bulk_allocation);
      }
      if (oms_region_america.HasValue)
      {
        writer.WritePropertyName("oms_region_america");
        writer.WriteValue(oms_region_america);
      }
      if (oms_region_emea.HasValue)
      {
        writer.WritePropertyName("oms_region_emea");
        writer.WriteValue(oms_region_emea);
      }
      if (oms_region_apac.HasValue)
      {
        writer.WritePropertyName("oms_region_apac");
        writer.WriteValue(oms_region_apac);
      }
      if (advance_options.HasValue)
      {
        writer.WritePropertyName("advance_options");
        writer.WriteValue(advance_options);
      }
      if (algo_test_package.HasValue)
      {
        writer.WritePropertyName("algo_test_package");
        writer.WriteValue(algo_test_package);
      }
      if (create_tt_rest_api_key.HasValue)
      {
        writer.WritePropertyName("create_tt_rest_api_key");
        writer.WriteValue(create_tt_rest_api_key);
      }
      if (create_tt_dot_net_api_key.HasValue)
      {
        writer.WritePropertyName("create_tt_dot_net_api_key");
        writer.WriteValue(create_tt_dot_net_api_key);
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
