// Stand-in for the trading platform (not the product's code): reads the protobuf NewOrderSingle
// that the server-mode core engine sends in a ProtoOrder frame into the JSON form of the same
// message (snake_case keys, enums as numbers, order and application ids as GUID strings), so the
// order engine takes both alike. Only the fields the engine and its reports use are read.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Nodes;

namespace Platform
{
    static class ProtoOrder
    {
        // Field number to JSON key; doubles and Uuids are named apart by their wire form.
        static readonly Dictionary<int, string> names_ = new Dictionary<int, string>
        {
            [2] = "sender_location_id", [3] = "order_id", [5] = "appl_id", [6] = "cl_ord_id", [7] = "account",
            [8] = "ord_type", [9] = "price", [10] = "order_qty", [11] = "stop_px", [12] = "min_qty",
            [19] = "side", [20] = "instrument_id", [21] = "user_id", [22] = "account_id", [24] = "time_sent",
            [32] = "source", [37] = "display_qty", [39] = "market_id", [59] = "time_in_force", [82] = "broker_id"
        };
        static readonly HashSet<int> doubles_ = new HashSet<int> { 9, 10, 11, 12, 37 };
        static readonly HashSet<int> uuids_ = new HashSet<int> { 3, 5 };

        public static JsonObject Read(byte[] data)
        {
            var msg = new JsonObject();
            int pos = 0;
            while (pos < data.Length)
            {
                ulong tag = Varint(data, ref pos);
                int field = (int)(tag >> 3);
                names_.TryGetValue(field, out string name);
                switch ((int)(tag & 7))
                {
                    case 0:
                        ulong v = Varint(data, ref pos);
                        if (name != null)
                            msg[name] = v;
                        break;
                    case 1:
                        ulong bits = BitConverter.ToUInt64(data, pos);
                        pos += 8;
                        if (name != null && doubles_.Contains(field))
                            msg[name] = (decimal)BitConverter.Int64BitsToDouble((long)bits);
                        else if (name != null)
                            msg[name] = bits;
                        break;
                    case 2:
                        int len = (int)Varint(data, ref pos);
                        if (name != null && uuids_.Contains(field))
                            msg[name] = Uuid(data, pos, len);
                        else if (name != null)
                            msg[name] = Encoding.UTF8.GetString(data, pos, len);
                        pos += len;
                        break;
                    case 5:
                        pos += 4;
                        break;
                    default:
                        throw new FormatException("wire type " + (tag & 7));
                }
            }
            // Parsed back from its text, so its numbers read as any number type, as a JSON frame's do.
            return JsonNode.Parse(msg.ToJsonString()).AsObject();
        }

        /// <summary>
        /// A Uuid message (hi = 1, lo = 2, both fixed64) as the GUID string its 32 hex digits spell.
        /// </summary>
        static string Uuid(byte[] data, int pos, int len)
        {
            ulong hi = 0, lo = 0;
            int end = pos + len;
            while (pos < end)
            {
                ulong tag = Varint(data, ref pos);
                ulong value = BitConverter.ToUInt64(data, pos);
                pos += 8;
                if (tag >> 3 == 1)
                    hi = value;
                else
                    lo = value;
            }
            return new Guid(hi.ToString("x16") + lo.ToString("x16")).ToString();
        }

        static ulong Varint(byte[] data, ref int pos)
        {
            ulong value = 0;
            for (int shift = 0; ; shift += 7)
            {
                byte b = data[pos++];
                value |= (ulong)(b & 0x7f) << shift;
                if ((b & 0x80) == 0)
                    return value;
            }
        }
    }
}
