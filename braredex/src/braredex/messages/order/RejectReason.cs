/*
 * Holds the details of an order rejection and converts them between three forms: a protobuf
 * message read by LoadFromProtobuf, a JSON object read token by token by LoadFromJson, and compact
 * JSON text produced by OutputAsJson and wrapped by AsJson. The scalar fields are a reject code,
 * an id type, three 64-bit ids and a staged-order reason. The eight nested limit and connection
 * sections are separate message objects that parse and print themselves: this class hands them the
 * shared reader, or embeds their printed text. A field that is a null reference counts as absent
 * and is left out of the output.
 */
using System;
using System.Linq;

using braredex.messages;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.order
{
   /// <summary>
   /// Each override below replaces a member of TTMessageType.ITTMessage, so code holding that base
   /// type reaches this class's JSON handling.
   /// </summary>
   internal class RejectReason: TTMessageType.ITTMessage
   {
      /// <summary>
      /// The enum fields are Nullable so that null means the value was never set; JSON and protobuf
      /// both carry them as plain unsigned integers, cast to and from the enum.
      /// </summary>
      public Nullable<RejectCode> code { get; set; }
      public Nullable<RejectIdType> reject_id_type { get; set; }
      /// <summary>
      /// The id fields are NullableUInt64 objects, so they have two empty states: a null reference,
      /// and an object built from null. The loaders assign the second one when an id is absent or
      /// JSON null.
      /// </summary>
      public NullableUInt64 reject_id { get; set; }
      public NullableUInt64 secondary_reject_id { get; set; }
      public NullableUInt64 leg_instrument_id { get; set; }
      /// <summary>
      /// Each nested section stays null unless its key arrives as a JSON object or its Has flag is
      /// set in the protobuf message; when present, its own LoadFromJson or LoadFromProtobuf fills
      /// it.
      /// </summary>
      public ExceedsMaxOrderSize exceeds_max_order_size { get; set; }
      public ExceedsMaxFamilyPosition exceeds_max_family_position { get; set; }
      public ExceedsMaxProductPosition exceeds_max_product_position { get; set; }
      public ExceedsMaxInstrumentPosition exceeds_max_instrument_position { get; set; }
      public ExceedsMaxCredit exceeds_max_credit { get; set; }
      public ExceedsLongShort exceeds_long_short { get; set; }
      public ExceedsPriceReasonability exceeds_price_reasonability { get; set; }
      public NoConnection no_connection { get; set; }
      public Nullable<StagedOrderRejectReason> staged_order_reject_reason { get; set; }

      /// <summary>
      /// Delegates to AsJson, so logging or string interpolation of the message yields the wrapped
      /// JSON form.
      /// </summary>
      public override string ToString()
      {
         return AsJson();
      }

      /// <summary>
      /// Wraps the object text in a one-key object named after the type; with only code 3 set this
      /// gives {"RejectReason": {"code":3}}.
      /// </summary>
      public override string AsJson()
      {
         return "{\"" + "RejectReason" + "\": " + OutputAsJson() + "}";
      }

      /// <summary>
      /// The reader must be positioned on this object's StartObject token, so that the first Read
      /// yields its first property. A reader one token earlier would show StartObject with an empty
      /// name, which reaches the Skip branch and skips the whole object.
      /// </summary>
      public override void LoadFromJson(ref JsonTextReader reader)
      {
         string Name = String.Empty;
         // Each pass handles one token; Name keeps the last key seen, so a value token is matched
         // against the property it belongs to.
         while (reader.Read())
         {
            if (reader.TokenType == JsonToken.PropertyName)
            {
               Name = reader.Value.ToString();
               // Advances from the key to its value, so the switch below sees the value token in
               // the same pass.
               reader.Read();
            }
            // Text of the current scalar; it is empty for tokens with no value, such as
            // StartObject or Null, which never use it.
            String value = reader.Value != null ? reader.Value.ToString() : "";
            // String and Boolean tokens match no case and are ignored, so a number sent as a JSON
            // string is lost.
            switch (reader.TokenType)
            {
               // Numbers are parsed from their text as UInt64, so a negative value, one beyond
               // UInt64.MaxValue or a fractional one such as 1.5 makes Parse throw.
               case JsonToken.Integer:
               case JsonToken.Float:
                  if (Name == "reject_id")
                  {
                     reject_id = new NullableUInt64(UInt64.Parse(value));
                     break;
                  }
                  else if (Name == "secondary_reject_id")
                  {
                     secondary_reject_id = new NullableUInt64(UInt64.Parse(value));
                     break;
                  }
                  else if (Name == "leg_instrument_id")
                  {
                     leg_instrument_id = new NullableUInt64(UInt64.Parse(value));
                     break;
                  }
                  else if (Name == "code")
                  {
                     // The parsed number is cast straight to the enum, so a code with no named
                     // member is still stored as that number.
                     code = (RejectCode)UInt64.Parse(value);
                     break;
                  }
                  else if(Name == "reject_id_type")
                  {
                     reject_id_type = (RejectIdType)UInt64.Parse(value);
                     break;
                  } 
                  else if (Name == "staged_order_reject_reason") 
                  {
                     staged_order_reject_reason = (StagedOrderRejectReason)UInt64.Parse(value);
                     break;
                  }
                  // Numbers under any other key are dropped.
                  break;
               // A JSON null clears the named field. Enums and nested sections become null
               // references, while the three ids get an object built from null instead.
               case JsonToken.Null:
                  if(Name == "reject_id")
                  {
                     reject_id = new NullableUInt64(null);
                     break;
                  }
                  else if (Name == "secondary_reject_id")
                  {
                     secondary_reject_id = new NullableUInt64(null);
                     break;
                  }
                  else if (Name == "leg_instrument_id")
                  {
                     leg_instrument_id = new NullableUInt64(null);
                     break;
                  }
                  else if (Name == "code")
                  {
                     code = null;
                     break;
                  }
                  else if (Name == "reject_id_type")
                  {
                     reject_id_type = null;
                     break;
                  }
                  else if (Name == "staged_order_reject_reason")
                  {
                     staged_order_reject_reason = null;
                     break;
                  }
                  else if (Name == "exceeds_max_order_size")
                  {
                     exceeds_max_order_size = null;
                     break;
                  }
                  else if (Name == "exceeds_max_family_position")
                  {
                     exceeds_max_family_position = null;
                     break;
                  }
                  else if (Name == "exceeds_max_product_position")
                  {
                     exceeds_max_product_position = null;
                     break;
                  }
                  else if (Name == "exceeds_max_instrument_position")
                  {
                     exceeds_max_instrument_position = null;
                     break;
                  }
                  else if (Name == "exceeds_max_credit")
                  {
                     exceeds_max_credit = null;
                     break;
                  }
                  else if (Name == "exceeds_long_short")
                  {
                     exceeds_long_short = null;
                     break;
                  }
                  else if (Name == "exceeds_price_reasonability")
                  {
                     exceeds_price_reasonability = null;
                     break;
                  }
                  else if (Name == "no_connection")
                  {
                     no_connection = null;
                     break;
                  }
                  break;
               // The closing brace of this object ends the load, and the reader is left on that
               // token for the caller.
               case JsonToken.EndObject:
                  return;
               // A nested object under a known key is created fresh, replacing any earlier one. It
               // receives the same reader by ref, so the tokens it reads are consumed before this
               // loop resumes.
               case JsonToken.StartObject:
                  if (Name == "exceeds_max_order_size")
                  {
                     exceeds_max_order_size = new ExceedsMaxOrderSize();
                     exceeds_max_order_size.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_max_family_position")
                  {
                     exceeds_max_family_position = new ExceedsMaxFamilyPosition();
                     exceeds_max_family_position.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_max_product_position")
                  {
                     exceeds_max_product_position = new ExceedsMaxProductPosition();
                     exceeds_max_product_position.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_max_instrument_position")
                  {
                     exceeds_max_instrument_position = new ExceedsMaxInstrumentPosition();
                     exceeds_max_instrument_position.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_max_credit")
                  {
                     exceeds_max_credit = new ExceedsMaxCredit();
                     exceeds_max_credit.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_long_short")
                  {
                     exceeds_long_short = new ExceedsLongShort();
                     exceeds_long_short.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "exceeds_price_reasonability")
                  {
                     exceeds_price_reasonability = new ExceedsPriceReasonability();
                     exceeds_price_reasonability.LoadFromJson(ref reader);
                     break;
                  }
                  else if (Name == "no_connection")
                  {
                     no_connection = new NoConnection();
                     no_connection.LoadFromJson(ref reader);
                     break;
                  }
                  else 
                  {
                     // Objects under unknown keys are skipped whole, so their inner properties are
                     // not mistaken for this object's keys.
                     reader.Skip();
                     break;
                  }
               // No field takes an array, so any array is skipped whole, whatever its key.
               case JsonToken.StartArray:
                  reader.Skip();
                  break;
            }
         }
      }

      /// <summary>
      /// Writes only the fields that are not null references, in a fixed order, into one compact
      /// JSON object with enums as unsigned numbers. This is the inner object that AsJson wraps.
      /// </summary>
      public override string OutputAsJson()
      {
         StringWriter stringWriter = new StringWriter();
         var writer = new JsonTextWriter(stringWriter);

         writer.WriteStartObject();
         if (code != null)
         {
            writer.WritePropertyName("code");
            writer.WriteValue((UInt64)code.Value);
         }
         if (reject_id_type != null)
         {
            writer.WritePropertyName("reject_id_type");
            writer.WriteValue((UInt64)reject_id_type.Value);
         }
         if (reject_id != null)
         {
            writer.WritePropertyName("reject_id");
            writer.WriteValue(reject_id);
         }
         if (secondary_reject_id != null)
         {
            writer.WritePropertyName("secondary_reject_id");
            writer.WriteValue(secondary_reject_id);
         }
         if (leg_instrument_id != null)
         {
            writer.WritePropertyName("leg_instrument_id");
            writer.WriteValue(leg_instrument_id);
         }
         if (exceeds_max_order_size != null)
         {
            writer.WritePropertyName("exceeds_max_order_size");
            // Each nested section prints its own JSON, which is inserted unescaped as the property
            // value, so it has to be one complete JSON value already.
            writer.WriteRawValue(exceeds_max_order_size.OutputAsJson());
         }
         if (exceeds_max_family_position != null)
         {
            writer.WritePropertyName("exceeds_max_family_position");
            writer.WriteRawValue(exceeds_max_family_position.OutputAsJson());
         }
         if (exceeds_max_product_position != null)
         {
            writer.WritePropertyName("exceeds_max_product_position");
            writer.WriteRawValue(exceeds_max_product_position.OutputAsJson());
         }
         if (exceeds_max_instrument_position != null)
         {
            writer.WritePropertyName("exceeds_max_instrument_position");
            writer.WriteRawValue(exceeds_max_instrument_position.OutputAsJson());
         }
         if (exceeds_max_credit != null)
         {
            writer.WritePropertyName("exceeds_max_credit");
            writer.WriteRawValue(exceeds_max_credit.OutputAsJson());
         }
         if (exceeds_long_short != null)
         {
            writer.WritePropertyName("exceeds_long_short");
            writer.WriteRawValue(exceeds_long_short.OutputAsJson());
         }
         if (exceeds_price_reasonability != null)
         {
            writer.WritePropertyName("exceeds_price_reasonability");
            writer.WriteRawValue(exceeds_price_reasonability.OutputAsJson());
         }
         if (no_connection != null)
         {
            writer.WritePropertyName("no_connection");
            writer.WriteRawValue(no_connection.OutputAsJson());
         }
         if(staged_order_reject_reason != null)
         {
            writer.WritePropertyName("staged_order_reject_reason");
            writer.WriteValue((UInt64)staged_order_reject_reason.Value);
         }
         writer.WriteEndObject();

         return stringWriter.ToString();
      }

      /// <summary>
      /// Copies from the protobuf message one Has flag at a time. Enums and nested sections are set
      /// only when present and otherwise keep whatever this object already held; the three ids are
      /// always overwritten, with an object built from null when absent.
      /// </summary>
      public void LoadFromProtobuf(galrotor.order.RejectReason protoMsg)
      {
         if (protoMsg.HasCode)
         {
            // The cast works by numeric value, so the protobuf enum's numbers must line up with
            // RejectCode's.
            code = (RejectCode)protoMsg.Code;
         }
         if (protoMsg.HasRejectIdType)
         {
            reject_id_type = (RejectIdType)protoMsg.RejectIdType;
         }
         if (protoMsg.HasRejectId)
         {
            reject_id = new NullableUInt64(protoMsg.RejectId);
         }
         else
         {
            reject_id = new NullableUInt64(null);
         }
         if (protoMsg.HasSecondaryRejectId)
         {
            secondary_reject_id = new NullableUInt64(protoMsg.SecondaryRejectId);
         }
         else
         {
            secondary_reject_id = new NullableUInt64(null);
         }
         if (protoMsg.HasLegInstrumentId)
         {
            leg_instrument_id = new NullableUInt64(protoMsg.LegInstrumentId);
         }
         else
         {
            leg_instrument_id = new NullableUInt64(null);
         }

         if (protoMsg.HasExceedsMaxOrderSize)
         {
            // A new section object is created before loading, so nothing from an earlier load is
            // merged into it.
            exceeds_max_order_size = new ExceedsMaxOrderSize();
            exceeds_max_order_size.LoadFromProtobuf(protoMsg.ExceedsMaxOrderSize);
         }
         if (protoMsg.HasExceedsMaxFamilyPosition)
         {
            exceeds_max_family_position = new ExceedsMaxFamilyPosition();
            exceeds_max_family_position.LoadFromProtobuf(protoMsg.ExceedsMaxFamilyPosition);
         }
         if (protoMsg.HasExceedsMaxProductPosition)
         {
            exceeds_max_product_position = new ExceedsMaxProductPosition();
            exceeds_max_product_position.LoadFromProtobuf(protoMsg.ExceedsMaxProductPosition);
         }
         if (protoMsg.HasExceedsMaxInstrumentPosition)
         {
            exceeds_max_instrument_position = new ExceedsMaxInstrumentPosition();
            exceeds_max_instrument_position.LoadFromProtobuf(protoMsg.ExceedsMaxInstrumentPosition);
         }
         if (protoMsg.HasExceedsMaxCredit)
         {
            exceeds_max_credit = new ExceedsMaxCredit();
            exceeds_max_credit.LoadFromProtobuf(protoMsg.ExceedsMaxCredit);
         }
         if (protoMsg.HasExceedsLongShort)
         {
            exceeds_long_short = new ExceedsLongShort();
            exceeds_long_short.LoadFromProtobuf(protoMsg.ExceedsLongShort);
         }
         if (protoMsg.HasExceedsPriceReasonability)
         {
            exceeds_price_reasonability = new ExceedsPriceReasonability();
            exceeds_price_reasonability.LoadFromProtobuf(protoMsg.ExceedsPriceReasonability);
         }
         if (protoMsg.HasNoConnection)
         {
            no_connection = new NoConnection();
            no_connection.LoadFromProtobuf(protoMsg.NoConnection);
         }
         if(protoMsg.HasStagedOrderRejectReason)
         {
            staged_order_reject_reason = (StagedOrderRejectReason)protoMsg.StagedOrderRejectReason;
         }
      }
   }
}
