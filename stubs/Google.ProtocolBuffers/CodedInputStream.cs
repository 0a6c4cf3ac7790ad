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
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp::CodedInputStream inner;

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

        /// <summary>False at the end of the input; field names are never carried by the binary format.</summary>
        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = Guard(() => inner.ReadTag());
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

        /// <summary>Reads a length-delimited message into the builder.</summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            // Reads the embedded message's bytes and merges them from a fresh stream, so this stub
            // keeps no nesting depth; the library's CodedInputStream instead reads the length,
            // pushes a limit on the same stream and throws once the recursion limit is passed.
            byte[] data = Guard(() => inner.ReadBytes()).ToByteArray();
            builder.WeakMergeFrom(CreateInstance(data), extensionRegistry);
        }

        /// <summary>Reads one element of a repeated message field; each element comes with its own tag.</summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            // Each call reads one element, so the caller's tag loop calls it again for every
            // repeat of the tag; the library's version goes on reading while the next tag is the
            // same field tag.
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            // Adds one string per call; the library's version keeps reading while the next tag
            // repeats.
            list.Add(Guard(() => inner.ReadString()));
        }

        // Raw reads for UnknownFieldSet.
        internal ulong ReadRawVarint() { return Guard(() => inner.ReadUInt64()); }
        internal ulong ReadRawFixed64() { return Guard(() => inner.ReadFixed64()); }
        internal uint ReadRawFixed32() { return Guard(() => inner.ReadFixed32()); }
        internal ByteString ReadRawBytes() { return new ByteString(Guard(() => inner.ReadBytes())); }
    }
}
