/*
 * Holds five optional unsigned values, three 32-bit and two 64-bit, and moves them between
 * protobuf, a token-by-token JSON reader and compact JSON text. LoadFromProtobuf and
 * LoadToProtobuf are the two directions of the protobuf path, and LoadFromJson and OutputAsJson
 * the two directions of the JSON path; AsJson wraps the JSON output under the type name. Every
 * field is a nullable wrapper object, and a missing value is left out rather than written as zero.
 */
using System;
using System.Linq;

using braredex.messages;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.order
{
   internal class RetryInstructions : TTMessageType.ITTMessage
   {
      public NullableUInt32 retry_count { get; set; }
      public NullableUInt32 retry_interval { get; set; }
      public NullableUInt32 retry_attempts { get; set; }
      public NullableUInt64 retry_avg_rnd_time { get; set; }
      public NullableUInt64 start_time { get; set; }

      public override string ToString()
      {
         return AsJson();
      }

      public override string AsJson()
      {
         // With only retry_count set to 3 this yields {"RetryInstructions": {"retry_count":3}}.
         return "{\"" + "RetryInstructions" + "\": " + OutputAsJson() + "}";
      }

      /// <summary>
      /// Follows the same reading rules as RejectReason: the reader must sit on this object's
      /// StartObject, Name tracks the current key, and the load stops at the closing EndObject.
      /// Strings, booleans and numbers under unknown keys are ignored.
      /// </summary>
      public override void LoadFromJson(ref JsonTextReader reader)
      {
         string Name = String.Empty;
         while (reader.Read())
         {
            if (reader.TokenType == JsonToken.PropertyName)
            {
               Name = reader.Value.ToString();
               reader.Read();
            }
            String value = reader.Value != null ? reader.Value.ToString() : "";
            switch (reader.TokenType)
            {
               case JsonToken.Integer:
               case JsonToken.Float:
                  if (Name == "retry_avg_rnd_time")
                  {
                     retry_avg_rnd_time = new NullableUInt64(UInt64.Parse(value));
                     break;
                  }
                  else if (Name == "start_time")
                  {
                     start_time = new NullableUInt64(UInt64.Parse(value));
                     break;
                  }
                  else if (Name == "retry_count")
                  {
                     // The three counts parse as UInt32, so a value above 4294967295 or below zero
                     // makes Parse throw; the two 64-bit fields accept values up to
                     // UInt64.MaxValue.
                     retry_count = new NullableUInt32(UInt32.Parse(value));
                     break;
                  }
                  else if (Name == "retry_interval")
                  {
                     retry_interval = new NullableUInt32(UInt32.Parse(value));
                     break;
                  }
                  else if (Name == "retry_attempts")
                  {
                     retry_attempts = new NullableUInt32(UInt32.Parse(value));
                     break;
                  }
                  break;
               // A JSON null stores an object built from null rather than a null reference.
               case JsonToken.Null:
                  if (Name == "retry_avg_rnd_time")
                  {
                     retry_avg_rnd_time = new NullableUInt64(null);
                     break;
                  }
                  else if (Name == "start_time")
                  {
                     start_time = new NullableUInt64(null);
                     break;
                  }
                  else if (Name == "retry_count")
                  {
                     retry_count = new NullableUInt32(null);
                     break;
                  }
                  else if (Name == "retry_interval")
                  {
                     retry_interval = new NullableUInt32(null);
                     break;
                  }
                  else if (Name == "retry_attempts")
                  {
                     retry_attempts = new NullableUInt32(null);
                     break;
                  }
                  break;
               case JsonToken.EndObject:
                  return;
               // No field is an object, so every nested object is skipped whole, and its inner
               // keys never match these names.
               case JsonToken.StartObject:
                  {
                     reader.Skip();
                     break;
                  }
               case JsonToken.StartArray:
                  reader.Skip();
                  break;
            }
         }
      }

      /// <summary>
      /// Writes each field that is not a null reference, in declaration order, as one compact JSON
      /// object.
      /// </summary>
      public override string OutputAsJson()
      {
         StringWriter stringWriter = new StringWriter();
         var writer = new JsonTextWriter(stringWriter);

         writer.WriteStartObject();
         if(retry_count != null)
         {
            writer.WritePropertyName("retry_count");
            writer.WriteValue(retry_count);
         }
         if(retry_interval != null)
         {
            writer.WritePropertyName("retry_interval");
            writer.WriteValue(retry_interval);
         }
         if(retry_attempts != null)
         {
            writer.WritePropertyName("retry_attempts");
            writer.WriteValue(retry_attempts);
         }
         if(retry_avg_rnd_time != null)
         {
            writer.WritePropertyName("retry_avg_rnd_time");
            writer.WriteValue(retry_avg_rnd_time);
         }
         if(start_time != null)
         {
            writer.WritePropertyName("start_time");
            writer.WriteValue(start_time);
         }
         writer.WriteEndObject();

         return stringWriter.ToString();
      }

      /// <summary>
      /// Every field is overwritten on each call, with an object built from null when its Has flag
      /// is clear, so nothing from an earlier load survives.
      /// </summary>
      public void LoadFromProtobuf(galrotor.order.RetryInstructions protoMsg)
      {
         if(protoMsg.HasRetryCount)
         {
            retry_count = new NullableUInt32(protoMsg.RetryCount);
         }
         else
         {
            retry_count = new NullableUInt32(null);
         }
         if (protoMsg.HasRetryInterval)
         {
            retry_interval = new NullableUInt32(protoMsg.RetryInterval);
         }
         else
         {
            retry_interval = new NullableUInt32(null);
         }
         if (protoMsg.HasRetryAttempts)
         {
            retry_attempts = new NullableUInt32(protoMsg.RetryAttempts);
         }
         else
         {
            retry_attempts = new NullableUInt32(null);
         }
         if (protoMsg.HasRetryAvgRndTime)
         {
            retry_avg_rnd_time = new NullableUInt64(protoMsg.RetryAvgRndTime);
         }
         else
         {
            retry_avg_rnd_time = new NullableUInt64(null);
         }
         if (protoMsg.HasStartTime)
         {
            start_time = new NullableUInt64(protoMsg.StartTime);
         }
         else
         {
            start_time = new NullableUInt64(null);
         }
      }

      /// <summary>
      /// Sets builder fields only where this object holds a value, checking for both a null
      /// reference and a wrapper without a value. Fields left unset keep whatever the builder
      /// already had, and Build returns the finished message.
      /// </summary>
      public galrotor.order.RetryInstructions LoadToProtobuf(galrotor.order.RetryInstructions.Builder builder)
      {
         if (retry_count != null && retry_count.HasValue)
         {
            builder.RetryCount = retry_count.Value.Value;
         }
         if (retry_interval != null && retry_interval.HasValue)
         {
            builder.RetryInterval = retry_interval.Value.Value;
         }
         if (retry_attempts != null && retry_attempts.HasValue)
         {
            builder.RetryAttempts = retry_attempts.Value.Value;
         }
         if (retry_avg_rnd_time != null && retry_avg_rnd_time.HasValue)
         {
            builder.RetryAvgRndTime = retry_avg_rnd_time.Value.Value;
         }
         if (start_time != null && start_time.HasValue)
         {
            builder.StartTime = start_time.Value.Value;
         }
         return builder.Build();
      }
   }
}
