// Stand-in for the Google.ProtocolBuffers coded input stream the generated MergeFrom bodies read from,
// handing on to Google.Protobuf.CodedInputStream for the wire format.
using System;
using System.Collections.Generic;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool IsAtEnd { get; }
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadDouble(ref double value);
        bool ReadFloat(ref float value);
        bool ReadUInt64(ref ulong value);
        bool ReadInt64(ref long value);
        bool ReadInt32(ref int value);
        bool ReadFixed64(ref ulong value);
        bool ReadFixed32(ref uint value);
        bool ReadBool(ref bool value);
        bool ReadString(ref string value);
        bool ReadBytes(ref ByteString value);
        bool ReadUInt32(ref uint value);
        bool ReadSFixed32(ref int value);
        bool ReadSFixed64(ref long value);
        bool ReadSInt32(ref int value);
        bool ReadSInt64(ref long value);
        bool ReadEnum(ref int value, out object unknown);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list);
        void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list);
        void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list);
        void ReadFixed64Array(uint fieldTag, string fieldName, ICollection<ulong> list);
        void ReadFixed32Array(uint fieldTag, string fieldName, ICollection<uint> list);
        void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
        void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable;
        bool SkipField();
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp::CodedInputStream inner;
        private uint lastTag;

        private CodedInputStream(gp::CodedInputStream inner)
        {
            this.inner = inner;
        }

        public static CodedInputStream CreateInstance(byte[] data)
        {
            return new CodedInputStream(new gp::CodedInputStream(data));
        }

        public static CodedInputStream CreateInstance(Stream input)
        {
            return new CodedInputStream(new gp::CodedInputStream(input, true));
        }

        public bool IsAtEnd
        {
            get { return Guard(() => inner.IsAtEnd); }
        }

        private static T Guard<T>(Func<T> read)
        {
            try
            {
                return read();
            }
            catch (gp::InvalidProtocolBufferException ex)
            {
                throw new InvalidProtocolBufferException(ex.Message, ex);
            }
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = Guard(() => inner.ReadTag());
            lastTag = fieldTag;
            return fieldTag != 0;
        }

        public bool ReadDouble(ref double value) { value = Guard(() => inner.ReadDouble()); return true; }
        public bool ReadFloat(ref float value) { value = Guard(() => inner.ReadFloat()); return true; }
        public bool ReadUInt64(ref ulong value) { value = Guard(() => inner.ReadUInt64()); return true; }
        public bool ReadInt64(ref long value) { value = Guard(() => inner.ReadInt64()); return true; }
        public bool ReadInt32(ref int value) { value = Guard(() => inner.ReadInt32()); return true; }
        public bool ReadFixed64(ref ulong value) { value = Guard(() => inner.ReadFixed64()); return true; }
        public bool ReadFixed32(ref uint value) { value = Guard(() => inner.ReadFixed32()); return true; }
        public bool ReadBool(ref bool value) { value = Guard(() => inner.ReadBool()); return true; }
        public bool ReadString(ref string value) { value = Guard(() => inner.ReadString()); return true; }
        public bool ReadUInt32(ref uint value) { value = Guard(() => inner.ReadUInt32()); return true; }
        public bool ReadSFixed32(ref int value) { value = Guard(() => inner.ReadSFixed32()); return true; }
        public bool ReadSFixed64(ref long value) { value = Guard(() => inner.ReadSFixed64()); return true; }
        public bool ReadSInt32(ref int value) { value = Guard(() => inner.ReadSInt32()); return true; }
        public bool ReadSInt64(ref long value) { value = Guard(() => inner.ReadSInt64()); return true; }

        public bool ReadBytes(ref ByteString value)
        {
            value = new ByteString(Guard(() => inner.ReadBytes()));
            return true;
        }

        public bool ReadEnum(ref int value, out object unknown)
        {
            unknown = null;
            value = Guard(() => inner.ReadEnum());
            return true;
        }

        /// <summary>A number the enum does not define is handed back in unknown so the caller can keep it as an unknown field.</summary>
        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int number = Guard(() => inner.ReadEnum());
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                unknown = null;
                return true;
            }
            unknown = number;
            return false;
        }

        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            byte[] data = Guard(() => inner.ReadBytes()).ToByteArray();
            builder.WeakMergeFrom(CreateInstance(data), extensionRegistry);
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { list.Add(Guard(() => inner.ReadString())); }
        public void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list) { list.Add(new ByteString(Guard(() => inner.ReadBytes()))); }
        public void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list) { ReadScalars(list, s => s.ReadBool()); }
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) { ReadScalars(list, s => s.ReadInt32()); }
        public void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list) { ReadScalars(list, s => s.ReadUInt32()); }
        public void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list) { ReadScalars(list, s => s.ReadInt64()); }
        public void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list) { ReadScalars(list, s => s.ReadUInt64()); }
        public void ReadFixed64Array(uint fieldTag, string fieldName, ICollection<ulong> list) { ReadScalars(list, s => s.ReadFixed64()); }
        public void ReadFixed32Array(uint fieldTag, string fieldName, ICollection<uint> list) { ReadScalars(list, s => s.ReadFixed32()); }
        public void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list) { ReadScalars(list, s => s.ReadDouble()); }
        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list) { ReadScalars(list, s => s.ReadFloat()); }

        public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable
        {
            List<int> numbers = new List<int>();
            ReadScalars(numbers, s => s.ReadEnum());
            unknown = null;
            foreach (int number in numbers)
            {
                if (Enum.IsDefined(typeof(T), number))
                {
                    list.Add((T)Enum.ToObject(typeof(T), number));
                }
                else
                {
                    if (unknown == null)
                    {
                        unknown = new List<object>();
                    }
                    unknown.Add(number);
                }
            }
        }

        /// <summary>Reads one element, or every element of a packed run when the tag says length-delimited.</summary>
        private void ReadScalars<T>(ICollection<T> list, Func<gp::CodedInputStream, T> read)
        {
            if (WireFormat.GetTagWireType(lastTag) == WireFormat.WireType.LengthDelimited)
            {
                gp::CodedInputStream packed = new gp::CodedInputStream(Guard(() => inner.ReadBytes()).ToByteArray());
                while (!Guard(() => packed.IsAtEnd))
                {
                    list.Add(Guard(() => read(packed)));
                }
                return;
            }
            list.Add(Guard(() => read(inner)));
        }

        public bool SkipField()
        {
            if (WireFormat.IsEndGroupTag(lastTag))
            {
                return false;
            }
            Guard(() => { inner.SkipLastField(); return true; });
            return true;
        }

        // Raw reads for UnknownFieldSet.
        internal ulong ReadRawVarint() { return Guard(() => inner.ReadUInt64()); }
        internal ulong ReadRawFixed64() { return Guard(() => inner.ReadFixed64()); }
        internal uint ReadRawFixed32() { return Guard(() => inner.ReadFixed32()); }
        internal ByteString ReadRawBytes() { return new ByteString(Guard(() => inner.ReadBytes())); }
    }
}
