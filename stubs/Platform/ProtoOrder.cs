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
            [25] = "user_parameters", [32] = "source", [34] = "algo_instrument_id", [37] = "display_qty",
            [39] = "market_id", [59] = "time_in_force", [82] = "broker_id", [226] = "algo_id"
        };
        // The fields of each UserParameter of an algo order's user_parameters, as the SDK sends them.
        static readonly Dictionary<int, string> parameterNames_ = new Dictionary<int, string>
        {
            [1] = "name", [2] = "type", [4] = "v_double", [6] = "v_int32", [7] = "v_int64", [10] = "v_bool", [11] = "v_string", [20] = "v_timestamp"
        };
        static readonly HashSet<string> doubles_ = new HashSet<string> { "price", "order_qty", "stop_px", "min_qty", "display_qty", "v_double" };
        static readonly HashSet<string> uuids_ = new HashSet<string> { "order_id", "appl_id" };

        public static JsonObject Read(byte[] data)
        {
            // Parsed back from its text, so its numbers read as any number type, as a JSON frame's do.
            return JsonNode.Parse(Fields(data, 0, data.Length, names_).ToJsonString()).AsObject();
        }

        /// <summary>
        /// The named fields of a message from pos to end; user_parameters (its user_parameter_list,
        /// field 1, of UserParameter messages) in the JSON form the JSON path carries.
        /// </summary>
        static JsonObject Fields(byte[] data, int pos, int end, Dictionary<int, string> names)
        {
            var msg = new JsonObject();
            while (pos < end)
            {
                ulong tag = Varint(data, ref pos);
                int field = (int)(tag >> 3);
                names.TryGetValue(field, out string name);
                switch ((int)(tag & 7))
                {
                    case 0:
                        ulong v = Varint(data, ref pos);
                        if (name == "v_bool")
                            msg[name] = v != 0;
                        else if (name == "v_int32" || name == "v_int64")
                            msg[name] = (long)v;
                        else if (name != null)
                            msg[name] = v;
                        break;
                    case 1:
                        ulong bits = BitConverter.ToUInt64(data, pos);
                        pos += 8;
                        if (name != null && doubles_.Contains(name))
                            msg[name] = (decimal)BitConverter.Int64BitsToDouble((long)bits);
                        else if (name != null)
                            msg[name] = bits;
                        break;
                    case 2:
                        int len = (int)Varint(data, ref pos);
                        if (name == "user_parameters")
                            msg[name] = new JsonObject { ["user_parameter_list"] = Parameters(data, pos, pos + len) };
                        else if (name != null && uuids_.Contains(name))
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
            return msg;
        }

        static JsonArray Parameters(byte[] data, int pos, int end)
        {
            var list = new JsonArray();
            while (pos < end)
            {
                Varint(data, ref pos); // the tag of one UserParameter (field 1)
                int len = (int)Varint(data, ref pos);
                list.Add(Fields(data, pos, pos + len, parameterNames_));
                pos += len;
            }
            return list;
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
