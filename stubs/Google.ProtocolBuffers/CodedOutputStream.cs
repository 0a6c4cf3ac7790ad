// Stand-in for the Google.ProtocolBuffers coded output stream and its Compute*Size helpers that the
// generated WriteTo and SerializedSize bodies call, handing on to Google.Protobuf.CodedOutputStream.
using System;
using System.Collections.Generic;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface ICodedOutputStream
    {
        void Flush();
        void WriteDouble(int fieldNumber, string fieldName, double value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteUInt64(int fieldNumber, string fieldName, ulong value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteFixed64(int fieldNumber, string fieldName, ulong value);
        void WriteFixed32(int fieldNumber, string fieldName, uint value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteUInt32(int fieldNumber, string fieldName, uint value);
        void WriteSFixed32(int fieldNumber, string fieldName, int value);
        void WriteSFixed64(int fieldNumber, string fieldName, long value);
        void WriteSInt32(int fieldNumber, string fieldName, int value);
        void WriteSInt64(int fieldNumber, string fieldName, long value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WriteUnknownField(int fieldNumber, WireFormat.WireType wireType, ulong value);
        void WriteUnknownBytes(int fieldNumber, ByteString value);
        void WriteUnknownGroup(int fieldNumber, UnknownFieldSet value);
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp::CodedOutputStream inner;

        private CodedOutputStream(gp::CodedOutputStream inner)
        {
            this.inner = inner;
        }

        public static CodedOutputStream CreateInstance(Stream output)
        {
            return new CodedOutputStream(new gp::CodedOutputStream(output, true));
        }

        public static CodedOutputStream CreateInstance(byte[] flatArray)
        {
            return new CodedOutputStream(new gp::CodedOutputStream(flatArray));
        }

        public void Flush()
        {
            inner.Flush();
        }

        private void Tag(int fieldNumber, gp::WireFormat.WireType type)
        {
            inner.WriteTag(fieldNumber, type);
        }

        public void WriteDouble(int fieldNumber, string fieldName, double value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed64); inner.WriteDouble(value); }
        public void WriteFloat(int fieldNumber, string fieldName, float value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed32); inner.WriteFloat(value); }
        public void WriteUInt64(int fieldNumber, string fieldName, ulong value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteUInt64(value); }
        public void WriteInt64(int fieldNumber, string fieldName, long value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteInt64(value); }
        public void WriteInt32(int fieldNumber, string fieldName, int value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteInt32(value); }
        public void WriteFixed64(int fieldNumber, string fieldName, ulong value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed64); inner.WriteFixed64(value); }
        public void WriteFixed32(int fieldNumber, string fieldName, uint value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed32); inner.WriteFixed32(value); }
        public void WriteBool(int fieldNumber, string fieldName, bool value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteBool(value); }
        public void WriteString(int fieldNumber, string fieldName, string value) { Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited); inner.WriteString(value); }
        public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited); inner.WriteBytes(value.inner); }
        public void WriteUInt32(int fieldNumber, string fieldName, uint value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteUInt32(value); }
        public void WriteSFixed32(int fieldNumber, string fieldName, int value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed32); inner.WriteSFixed32(value); }
        public void WriteSFixed64(int fieldNumber, string fieldName, long value) { Tag(fieldNumber, gp::WireFormat.WireType.Fixed64); inner.WriteSFixed64(value); }
        public void WriteSInt32(int fieldNumber, string fieldName, int value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteSInt32(value); }
        public void WriteSInt64(int fieldNumber, string fieldName, long value) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteSInt64(value); }
        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { Tag(fieldNumber, gp::WireFormat.WireType.Varint); inner.WriteEnum(value); }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            Tag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
            inner.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) { foreach (string v in list) WriteString(fieldNumber, fieldName, v); }

        public void WriteUnknownField(int fieldNumber, WireFormat.WireType wireType, ulong value)
        {
            switch (wireType)
            {
                case WireFormat.WireType.Varint:
                    WriteUInt64(fieldNumber, null, value);
                    break;
                case WireFormat.WireType.Fixed64:
                    WriteFixed64(fieldNumber, null, value);
                    break;
                case WireFormat.WireType.Fixed32:
                    WriteFixed32(fieldNumber, null, (uint)value);
                    break;
                default:
                    throw new ArgumentException("Not a scalar wire type: " + wireType);
            }
        }

        public void WriteUnknownBytes(int fieldNumber, ByteString value)
        {
            WriteBytes(fieldNumber, null, value);
        }

        public void WriteUnknownGroup(int fieldNumber, UnknownFieldSet value)
        {
            Tag(fieldNumber, gp::WireFormat.WireType.StartGroup);
            value.WriteTo(this);
            Tag(fieldNumber, gp::WireFormat.WireType.EndGroup);
        }

        // Size helpers: the tag plus the value, as the generated SerializedSize bodies add them up.
        public static int ComputeTagSize(int fieldNumber) { return gp::CodedOutputStream.ComputeTagSize(fieldNumber); }
        public static int ComputeDoubleSize(int fieldNumber, double value) { return ComputeTagSize(fieldNumber) + 8; }
        public static int ComputeFloatSize(int fieldNumber, float value) { return ComputeTagSize(fieldNumber) + 4; }
        public static int ComputeUInt64Size(int fieldNumber, ulong value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeUInt64Size(value); }
        public static int ComputeInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeInt64Size(value); }
        public static int ComputeInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeInt32Size(value); }
        public static int ComputeFixed64Size(int fieldNumber, ulong value) { return ComputeTagSize(fieldNumber) + 8; }
        public static int ComputeFixed32Size(int fieldNumber, uint value) { return ComputeTagSize(fieldNumber) + 4; }
        public static int ComputeBoolSize(int fieldNumber, bool value) { return ComputeTagSize(fieldNumber) + 1; }
        public static int ComputeStringSize(int fieldNumber, string value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeStringSize(value); }
        public static int ComputeBytesSize(int fieldNumber, ByteString value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeBytesSize(value.inner); }
        public static int ComputeUInt32Size(int fieldNumber, uint value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeUInt32Size(value); }
        public static int ComputeSFixed32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + 4; }
        public static int ComputeSFixed64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + 8; }
        public static int ComputeSInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeSInt32Size(value); }
        public static int ComputeSInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeSInt64Size(value); }
        public static int ComputeEnumSize(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeEnumSize(value); }
        public static int ComputeMessageSize(int fieldNumber, IMessageLite value) { return ComputeTagSize(fieldNumber) + ComputeMessageSizeNoTag(value); }

        public static int ComputeBytesSizeNoTag(ByteString value) { return gp::CodedOutputStream.ComputeBytesSize(value.inner); }

        public static int ComputeMessageSizeNoTag(IMessageLite value)
        {
            int size = value.SerializedSize;
            return gp::CodedOutputStream.ComputeLengthSize(size) + size;
        }

    }
}
