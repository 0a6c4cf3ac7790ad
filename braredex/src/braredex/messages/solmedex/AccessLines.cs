/*
 * Holds the list of edge access lines and converts it to and from JSON. LoadFromJson reads the
 * abbreviated wire names (aLines, sUrl, sHealthUrl, iWeight, bPrivate, bSpecific) token by token,
 * handing each array element to AccessLine.LoadFromJson. OutputAsJson writes readable snake_case
 * names instead and leaves out any field that is null. AsJson wraps that output in an object keyed
 * by the type name, and ToString returns it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using static braredex.messages.TTMessageType;
using System;

namespace braredex.messages.solmedex
{
  /// <summary>
  /// The edge access lines the user may connect through. The SDK probes each line's health url
  /// and connects to the best one, or straight to a line given to the user specifically.
  /// </summary>
  class AccessLines:ITTMessage
  {
    /// <summary>
    /// The attribute maps the wire name for Newtonsoft's own serializer; LoadFromJson matches the
    /// same name by hand.
    /// </summary>
    [JsonProperty("aLines")]
    public AccessLine[] lines { get; set; }

    public override string ToString()
    {
      return AsJson();
    }

    public override string AsJson()
    {
      return "{\"AccessLines\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// The reader must be on this object's StartObject. Reading then yields its properties, and the
    /// method returns on the matching EndObject, leaving the reader there.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      string property = String.Empty;
      while (reader.Read()) {
        if (JsonToken.PropertyName == reader.TokenType) {
          // After a property name, the reader moves on to its value, so the switch below always
          // sees a value token.
          property = (reader.Value).ToString();
          reader.Read();
        }
        switch(reader.TokenType) {
          case JsonToken.Null:
            // An explicit null for aLines clears the list.
            if (property == "aLines")
              lines = null;
            break;
          default:
            if (JsonToken.EndObject == reader.TokenType)
              return;
            else if (JsonToken.StartArray == reader.TokenType && property == "aLines") {
              // Loops until the array's EndArray, skipping any element that is not an object. An
              // empty array yields an empty array, not null.
              var list = new List<AccessLine>();
              while (reader.TokenType != JsonToken.EndArray) {
                reader.Read();
                if (reader.TokenType == JsonToken.StartObject) {
                  var line = new AccessLine();
                  // Each nested parse stops on that element's EndObject, so the next Read moves to
                  // the following element.
                  line.LoadFromJson(ref reader);
                  list.Add(line);
                }
              }
              // Replaces any earlier list rather than appending to it.
              lines = list.ToArray();
            } else if (JsonToken.StartObject == reader.TokenType || JsonToken.StartArray == reader.TokenType)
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
      if (lines != null)
      {
        // Written as "lines", not "aLines", so this output does not use the names LoadFromJson
        // reads.
        writer.WritePropertyName("lines");
        writer.WriteStartArray();
        foreach (var line in lines)
          writer.WriteRawValue(line.OutputAsJson());
        writer.WriteEndArray();
      }
      writer.WriteEndObject();
      return sw.ToString();
    }

    /// <summary>
    /// One line: the edge websocket url, the url probed for its health, its weight among lines of
    /// the same kind, and whether it is private or given to this user specifically.
    /// </summary>
    internal class AccessLine:ITTMessage
    {
      [JsonProperty("sUrl")]
      public NullableString url { get; set; }
      [JsonProperty("sHealthUrl")]
      public NullableString health_url { get; set; }
      [JsonProperty("iWeight")]
      public NullableInt32 weight { get; set; }
      [JsonProperty("bPrivate")]
      public bool? is_private { get; set; }
      [JsonProperty("bSpecific")]
      public bool? is_specific { get; set; }

      public override string ToString()
      {
        return AsJson();
      }

      public override string AsJson()
      {
        return "{\"AccessLine\": " + OutputAsJson() + "}";
      }

      /// <summary>
      /// Same reader contract as the outer parse: start on this object's StartObject and return on
      /// its EndObject.
      /// </summary>
      public override void LoadFromJson(ref JsonTextReader reader)
      {
        string property = String.Empty;
        while (reader.Read()) {
          if (JsonToken.PropertyName == reader.TokenType) {
            property = (reader.Value).ToString();
            reader.Read();
          }
          // Start and end tokens carry no value, so they give an empty string here.
          string value = reader.Value != null ? (reader.Value).ToString() : "";
          switch(reader.TokenType) {
            case JsonToken.String:
              if (property == "sUrl")
                url = new NullableString(value);
              else if (property == "sHealthUrl")
                health_url = new NullableString(value);
              break;
            case JsonToken.Integer:
              // The integer's text is parsed as Int32, so a value outside that range throws
              // OverflowException.
              if (property == "iWeight")
                weight = new NullableInt32(int.Parse(value));
              break;
            case JsonToken.Boolean:
              if (property == "bPrivate")
                is_private = Boolean.Parse(value);
              else if (property == "bSpecific")
                is_specific = Boolean.Parse(value);
              break;
            case JsonToken.Null:
              if (property == "sUrl")
                url = new NullableString(null);
              else if (property == "sHealthUrl")
                health_url = new NullableString(null);
              else if (property == "iWeight")
                weight = new NullableInt32(null);
              else if (property == "bPrivate")
                is_private = null;
              else if (property == "bSpecific")
                is_specific = null;
              break;
            default:
              // Returning here leaves the reader on this line's EndObject, which the array loop in
              // AccessLines relies on.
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
        // Only properties that were set are written, under snake_case names.
        if (url != null)
        {
          writer.WritePropertyName("url");
          writer.WriteValue((string)url);
        }
        if (health_url != null)
        {
          writer.WritePropertyName("health_url");
          writer.WriteValue((string)health_url);
        }
        if (weight != null)
        {
          writer.WritePropertyName("weight");
          writer.WriteValue((int?)weight);
        }
        if (is_private != null)
        {
          writer.WritePropertyName("is_private");
          writer.WriteValue(is_private);
        }
        if (is_specific != null)
        {
          writer.WritePropertyName("is_specific");
          writer.WriteValue(is_specific);
        }
        writer.WriteEndObject();
        return sw.ToString();
      }
    }
  }
}
