// Stand-in for the small helpers of the Google.ProtocolBuffers runtime the generated messages call:
// ThrowHelper, WireFormat, the exceptions and ExtensionRegistry (no extensions are declared by these files).
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5
        }

        public static WireType GetTagWireType(uint tag)
        {
            return (WireType)(tag & 7);
        }

        public static int GetTagFieldNumber(uint tag)
        {
            return (int)(tag >> 3);
        }

        public static bool IsEndGroupTag(uint tag)
        {
            return GetTagWireType(tag) == WireType.EndGroup;
        }
    }

    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message)
        {
        }

        public InvalidProtocolBufferException(string message, Exception inner) : base(message, inner)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }

        internal static InvalidProtocolBufferException Uninitialized(string typeName)
        {
            return new InvalidProtocolBufferException("Message " + typeName + " is missing required fields.");
        }
    }

    public class UninitializedMessageException : Exception
    {
        public UninitializedMessageException(string typeName)
            : base("Message " + typeName + " is missing required fields.")
        {
        }
    }

    /// <summary>The extensions known to a parse. The generated files register none, so an extension field is kept as an unknown field.</summary>
    public sealed class ExtensionRegistry
    {
        /// <summary>
        /// Keeps only the read-only flag and holds no extensions, so no registry made here can know
        /// an extension; the library's registry keeps registered extensions by name and by field
        /// number, and its read-only copies share them.
        /// </summary>
        private static readonly ExtensionRegistry empty = new ExtensionRegistry(true);
        private readonly bool readOnly;

        private ExtensionRegistry(bool readOnly)
        {
            this.readOnly = readOnly;
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry(false);
        }

        public ExtensionRegistry AsReadOnly()
        {
            return readOnly ? this : new ExtensionRegistry(true);
        }
    }
}
