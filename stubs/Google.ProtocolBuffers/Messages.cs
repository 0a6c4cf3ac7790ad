// Stand-in for the message and builder base classes of the Google.ProtocolBuffers runtime that the
// generated messages derive from. Parsing and writing go through the generated MergeFrom and WriteTo;
// two messages are equal when they are of one type and write the same bytes.
using System;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
        ByteString ToByteString();
        IBuilderLite WeakCreateBuilderForType();
        IBuilderLite WeakToBuilder();
    }

    public interface IMessage : IMessageLite
    {
        MessageDescriptor DescriptorForType { get; }
        UnknownFieldSet UnknownFields { get; }
    }

    public interface IBuilderLite
    {
        bool IsInitialized { get; }
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IBuilderLite WeakMergeFrom(IMessageLite message);
        IMessageLite WeakBuild();
        IMessageLite WeakBuildPartial();
    }

    public interface IBuilder : IBuilderLite
    {
        MessageDescriptor DescriptorForType { get; }
        UnknownFieldSet UnknownFields { get; set; }
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

        protected abstract TMessage ThisMessage { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public virtual MessageDescriptor DescriptorForType
        {
            get { return InternalFieldAccessors.Descriptor; }
        }

        public UnknownFieldSet UnknownFields
        {
            get { return unknownFields; }
        }

        internal void SetUnknownFields(UnknownFieldSet fields)
        {
            unknownFields = fields ?? UnknownFieldSet.DefaultInstance;
        }

        public byte[] ToByteArray()
        {
            byte[] data = new byte[SerializedSize];
            CodedOutputStream coded = CodedOutputStream.CreateInstance(data);
            WriteTo(coded);
            coded.Flush();
            return data;
        }

        public ByteString ToByteString()
        {
            return ByteString.CopyFrom(ToByteArray());
        }

        IBuilderLite IMessageLite.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }

        IBuilderLite IMessageLite.WeakToBuilder()
        {
            return ToBuilder();
        }

        public override bool Equals(object obj)
        {
            TMessage other = obj as TMessage;
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            byte[] a = ToByteArray();
            byte[] b = other.ToByteArray();
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            // The hash comes from the CLR type and the serialized bytes, unlike the library, which
            // hashes the descriptor, the field values and the unknown fields. Messages that are
            // equal by bytes still give equal hashes.
            int hash = typeof(TMessage).GetHashCode();
            foreach (byte b in ToByteArray())
            {
                hash = hash * 31 + b;
            }
            return hash;
        }
    }

    /// <summary>A message with extension ranges. Fields in those ranges arrive as unknown fields and are written back with them.</summary>
    public abstract class ExtendableMessage<TMessage, TBuilder> : GeneratedMessage<TMessage, TBuilder>
        where TMessage : ExtendableMessage<TMessage, TBuilder>
        where TBuilder : ExtendableBuilder<TMessage, TBuilder>
    {
        /// <summary>Writes the extension fields below a field number; the generated files declare no extensions, so there are none to write.</summary>
        public sealed class ExtensionWriter
        {
            internal ExtensionWriter()
            {
            }

            public void WriteUntil(int end, ICodedOutputStream output)
            {
            }
        }

        protected bool ExtensionsAreInitialized
        {
            get { return true; }
        }

        protected int ExtensionsSerializedSize
        {
            get { return 0; }
        }

        protected ExtensionWriter CreateExtensionWriter(ExtendableMessage<TMessage, TBuilder> message)
        {
            return new ExtensionWriter();
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public virtual MessageDescriptor DescriptorForType
        {
            get { return DefaultInstanceForType.DescriptorForType; }
        }

        public virtual bool IsInitialized
        {
            get { return MessageBeingBuilt.IsInitialized; }
        }

        public virtual TBuilder MergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>Merges another message of this type field by field through its wire form.</summary>
        public virtual TBuilder MergeFrom(TMessage other)
        {
            return MergeFrom(other.ToByteString());
        }

        public virtual TBuilder MergeFrom(IMessage other)
        {
            // The message must be the same CLR type here, while the library checks only for a
            // matching descriptor and then merges field by field through reflection.
            TMessage same = other as TMessage;
            if (same == null)
            {
                throw new ArgumentException("MergeFrom(IMessage) can only merge messages of the same type.");
            }
            return MergeFrom(same);
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(CodedInputStream.CreateInstance(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(CodedInputStream.CreateInstance(input), extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>Reads a varint length, then that many bytes as one message.</summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    throw new InvalidProtocolBufferException("Truncated message.");
                }
                size |= (b & 0x7f) << shift;
                if ((b & 0x80) == 0)
                {
                    break;
                }
                if (shift >= 28)
                {
                    throw new InvalidProtocolBufferException("Malformed length.");
                }
            }
            byte[] data = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = input.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw new InvalidProtocolBufferException("Truncated message.");
                }
                read += n;
            }
            return MergeFrom(data, extensionRegistry);
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(typeof(TMessage).Name);
            }
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw InvalidProtocolBufferException.Uninitialized(typeof(TMessage).Name);
            }
            return BuildPartial();
        }

        public UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.UnknownFields; }
            set { MessageBeingBuilt.SetUnknownFields(value); }
        }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            if (unknownFields != null && unknownFields.Count > 0)
            {
                UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            }
            return ThisBuilder;
        }

        /// <summary>Keeps a field this message does not know; false when the tag ends a group.</summary>
        protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            return unknownFields.MergeFieldFrom(tag, input);
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry)
        {
            return MergeFrom(input, registry);
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(IMessageLite message)
        {
            return MergeFrom((TMessage)message);
        }

        IMessageLite IBuilderLite.WeakBuild()
        {
            return Build();
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }
    }

    public abstract class ExtendableBuilder<TMessage, TBuilder> : GeneratedBuilder<TMessage, TBuilder>
        where TMessage : ExtendableMessage<TMessage, TBuilder>
        where TBuilder : ExtendableBuilder<TMessage, TBuilder>
    {
        /// <summary>Merges the other message's extension fields; none are registered, so they travel with its unknown fields.</summary>
        public TBuilder MergeExtensionFields(ExtendableMessage<TMessage, TBuilder> other)
        {
            return ThisBuilder;
        }
    }
}
