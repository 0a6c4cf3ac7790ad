// Stand-in for Google.ProtocolBuffers.UnknownFieldSet: fields a message does not know, kept as read
// and written back unchanged, in field-number order.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new SortedDictionary<int, List<Entry>>());
        private readonly SortedDictionary<int, List<Entry>> fields;

        private sealed class Entry
        {
            public WireFormat.WireType Type;
            public ulong Value;
            public ByteString Bytes;
            public UnknownFieldSet Group;
        }

        private UnknownFieldSet(SortedDictionary<int, List<Entry>> fields)
        {
            this.fields = fields;
        }

        public static UnknownFieldSet DefaultInstance
        {
            get { return defaultInstance; }
        }

        public int Count
        {
            get { return fields.Count; }
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        /// <summary>
        /// Entries of one field number are written in the order they were read, with wire types
        /// mixed; the library instead writes each field's varints, then its fixed32, fixed64,
        /// length-delimited and group values, so the bytes can differ from the library's when one
        /// number carries several types.
        /// </summary>
        public void WriteTo(ICodedOutputStream output)
        {
            foreach (KeyValuePair<int, List<Entry>> field in fields)
            {
                foreach (Entry e in field.Value)
                {
                    switch (e.Type)
                    {
                        case WireFormat.WireType.LengthDelimited:
                            output.WriteUnknownBytes(field.Key, e.Bytes);
                            break;
                        case WireFormat.WireType.StartGroup:
                            output.WriteUnknownGroup(field.Key, e.Group);
                            break;
                        default:
                            output.WriteUnknownField(field.Key, e.Type, e.Value);
                            break;
                    }
                }
            }
        }

        public int SerializedSize
        {
            get
            {
                int size = 0;
                foreach (KeyValuePair<int, List<Entry>> item in fields)
                {
                    int tagSize = CodedOutputStream.ComputeTagSize(item.Key);
                    foreach (Entry e in item.Value)
                    {
                        switch (e.Type)
                        {
                            case WireFormat.WireType.Varint:
                                size += tagSize + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(e.Value);
                                break;
                            case WireFormat.WireType.Fixed64:
                                size += tagSize + 8;
                                break;
                            case WireFormat.WireType.Fixed32:
                                size += tagSize + 4;
                                break;
                            case WireFormat.WireType.LengthDelimited:
                                size += tagSize + CodedOutputStream.ComputeBytesSizeNoTag(e.Bytes);
                                break;
                            case WireFormat.WireType.StartGroup:
                                size += 2 * tagSize + e.Group.SerializedSize;
                                break;
                        }
                    }
                }
                return size;
            }
        }

        public sealed class Builder
        {
            private SortedDictionary<int, List<Entry>> fields = new SortedDictionary<int, List<Entry>>();

            internal Builder()
            {
            }

            private void Add(int fieldNumber, Entry entry)
            {
                List<Entry> list;
                if (!fields.TryGetValue(fieldNumber, out list))
                {
                    list = new List<Entry>();
                    fields[fieldNumber] = list;
                }
                list.Add(entry);
            }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                if (other != null)
                {
                    foreach (KeyValuePair<int, List<Entry>> field in other.fields)
                    {
                        foreach (Entry e in field.Value)
                        {
                            Add(field.Key, e);
                        }
                    }
                }
                return this;
            }

            /// <summary>
            /// Field number zero is taken here and kept; the library's builder throws
            /// ArgumentOutOfRangeException for it.
            /// </summary>
            public Builder MergeVarintField(int number, ulong value)
            {
                Add(number, new Entry { Type = WireFormat.WireType.Varint, Value = value });
                return this;
            }

            /// <summary>Reads the value of the field whose tag was just read and keeps it; false at an end-group tag.</summary>
            public bool MergeFieldFrom(uint tag, ICodedInputStream input)
            {
                // Only a CodedInputStream is accepted, so any other ICodedInputStream fails this
                // cast with InvalidCastException, whereas the library reads through the
                // interface's own methods.
                CodedInputStream stream = (CodedInputStream)input;
                int number = WireFormat.GetTagFieldNumber(tag);
                switch (WireFormat.GetTagWireType(tag))
                {
                    case WireFormat.WireType.Varint:
                        Add(number, new Entry { Type = WireFormat.WireType.Varint, Value = stream.ReadRawVarint() });
                        return true;
                    case WireFormat.WireType.Fixed64:
                        Add(number, new Entry { Type = WireFormat.WireType.Fixed64, Value = stream.ReadRawFixed64() });
                        return true;
                    case WireFormat.WireType.Fixed32:
                        Add(number, new Entry { Type = WireFormat.WireType.Fixed32, Value = stream.ReadRawFixed32() });
                        return true;
                    case WireFormat.WireType.LengthDelimited:
                        Add(number, new Entry { Type = WireFormat.WireType.LengthDelimited, Bytes = stream.ReadRawBytes() });
                        return true;
                    case WireFormat.WireType.StartGroup:
                        Builder group = new Builder();
                        uint inner;
                        string name;
                        while (input.ReadTag(out inner, out name) && group.MergeFieldFrom(inner, input))
                        {
                        }
                        if (WireFormat.GetTagFieldNumber(inner) != number || !WireFormat.IsEndGroupTag(inner))
                        {
                            throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
                        }
                        Add(number, new Entry { Type = WireFormat.WireType.StartGroup, Group = group.Build() });
                        return true;
                    case WireFormat.WireType.EndGroup:
                        return false;
                    default:
                        throw new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
                }
            }

            public UnknownFieldSet Build()
            {
                UnknownFieldSet result = fields.Count == 0 ? defaultInstance : new UnknownFieldSet(fields);
                fields = new SortedDictionary<int, List<Entry>>();
                return result;
            }
        }
    }
}
