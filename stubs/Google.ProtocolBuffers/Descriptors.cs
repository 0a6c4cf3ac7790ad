// Stand-in for Google.ProtocolBuffers.Descriptors and .FieldAccess: light descriptors read from the
// serialized file descriptor with Google.Protobuf's FileDescriptorProto. Several imported .proto files
// are not in the project, so nothing here resolves cross-file types and building never throws.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Google.ProtocolBuffers.Descriptors;
using gpr = global::Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private readonly IList<MessageDescriptor> messageTypes;
        private readonly IList<FileDescriptor> dependencies;

        private FileDescriptor(string name, string package, IList<string> messageNames, FileDescriptor[] dependencies)
        {
            Name = name;
            Package = package;
            List<MessageDescriptor> messages = new List<MessageDescriptor>();
            for (int i = 0; i < messageNames.Count; i++)
            {
                messages.Add(new MessageDescriptor(this, messageNames[i], i));
            }
            messageTypes = new ReadOnlyCollection<MessageDescriptor>(messages);
            List<FileDescriptor> deps = new List<FileDescriptor>();
            foreach (FileDescriptor d in dependencies ?? new FileDescriptor[0])
            {
                if (d != null)
                {
                    deps.Add(d);
                }
            }
            this.dependencies = new ReadOnlyCollection<FileDescriptor>(deps);
        }

        public string Name { get; private set; }
        public string Package { get; private set; }

        public IList<MessageDescriptor> MessageTypes
        {
            get { return messageTypes; }
        }

        /// <summary>
        /// Reads the file's name, package and message names, then hands the descriptor to the
        /// generated assigner. Unreadable bytes give an empty descriptor rather than an exception.
        /// </summary>
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner)
        {
            string name = "";
            string package = "";
            List<string> messageNames = new List<string>();
            try
            {
                gpr::FileDescriptorProto proto = gpr::FileDescriptorProto.Parser.ParseFrom(descriptorData);
                name = proto.Name;
                package = proto.Package;
                foreach (gpr::DescriptorProto message in proto.MessageType)
                {
                    messageNames.Add(message.Name);
                }
            }
            catch (Exception)
            {
            }
            FileDescriptor result = new FileDescriptor(name, package, messageNames, dependencies);
            if (descriptorAssigner != null)
            {
                // The ExtensionRegistry the assigner returns is dropped here; the library instead
                // parses the descriptor bytes again with that registry when it is not null.
                descriptorAssigner(result);
            }
            return result;
        }
    }

    public sealed class MessageDescriptor
    {
        internal MessageDescriptor(FileDescriptor file, string name, int index)
        {
            File = file;
            Name = name;
            Index = index;
            FullName = string.IsNullOrEmpty(file.Package) ? name : file.Package + "." + name;
        }

        public FileDescriptor File { get; private set; }
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public int Index { get; private set; }
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    /// <summary>Pairs a message type's descriptor with the property names of its fields.</summary>
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        private readonly MessageDescriptor descriptor;
        private readonly string[] propertyNames;

        public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames)
        {
            // Only the names are stored here, while the library's constructor builds a reflection
            // accessor for each field of the descriptor.
            this.descriptor = descriptor;
            this.propertyNames = propertyNames;
        }

        public MessageDescriptor Descriptor
        {
            get { return descriptor; }
        }

    }
}
