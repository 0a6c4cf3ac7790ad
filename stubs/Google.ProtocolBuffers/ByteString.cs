// Stand-in for Google.ProtocolBuffers.ByteString: an immutable byte sequence, handing on to Google.Protobuf.ByteString.
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class ByteString : System.IEquatable<ByteString>
    {
        private static readonly ByteString empty = new ByteString(gp::ByteString.Empty);
        internal readonly gp::ByteString inner;

        internal ByteString(gp::ByteString inner)
        {
            this.inner = inner;
        }

        public static ByteString Empty
        {
            get { return empty; }
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString(gp::ByteString.CopyFrom(bytes));
        }

        public static ByteString CopyFromUtf8(string text)
        {
            return new ByteString(gp::ByteString.CopyFromUtf8(text));
        }

        public byte[] ToByteArray()
        {
            return inner.ToByteArray();
        }

        public bool Equals(ByteString other)
        {
            return !ReferenceEquals(other, null) && inner.Equals(other.inner);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ByteString);
        }

        public override int GetHashCode()
        {
            return inner.GetHashCode();
        }

        public static bool operator ==(ByteString a, ByteString b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        public static bool operator !=(ByteString a, ByteString b)
        {
            return !(a == b);
        }
    }
}
