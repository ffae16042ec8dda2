// A replacement for the protobuf-csharp-port runtime: file and message descriptors, read from the
// serialized FileDescriptorProto each generated holder class embeds (its name, package and
// message types, in order), and the accessor tables that pair them with the generated classes.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class MessageDescriptor
    {
        public string Name;
        public string FullName;
        public FileDescriptor File;
    }

    public sealed class FileDescriptor
    {
        public string Name = "";
        public string Package = "";
        readonly List<MessageDescriptor> m_messageTypes = new List<MessageDescriptor>();

        public IList<MessageDescriptor> MessageTypes
        {
            get { return m_messageTypes.AsReadOnly(); }
        }

        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        /// <summary>
        /// The dependencies are not read here; the library links the file to them and throws if
        /// they differ from those its proto lists.
        /// </summary>
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData,
            FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner)
        {
            FileDescriptor file = new FileDescriptor();
            CodedInputStream input = CodedInputStream.CreateInstance(descriptorData);
            uint tag;
            string fieldName;
            List<string> messageNames = new List<string>();
            while (input.ReadTag(out tag, out fieldName))
            {
                // FileDescriptorProto: 1 name, 2 package, 4 message_type (a DescriptorProto whose
                // field 1 is the name).
                if (tag == WireFormat.MakeTag(1, WireType.LengthDelimited))
                    input.ReadString(ref file.Name);
                else if (tag == WireFormat.MakeTag(2, WireType.LengthDelimited))
                    input.ReadString(ref file.Package);
                else if (tag == WireFormat.MakeTag(4, WireType.LengthDelimited))
                    messageNames.Add(ReadMessageName(input.ReadRawBytes((int)input.ReadRawVarint64())));
                else
                    input.ReadRawField(tag);
            }
            foreach (string name in messageNames)
            {
                MessageDescriptor message = new MessageDescriptor();
                message.Name = name;
                message.FullName = file.Package.Length > 0 ? file.Package + "." + name : name;
                message.File = file;
                file.m_messageTypes.Add(message);
            }
            descriptorAssigner(file);
            return file;
        }

        static string ReadMessageName(byte[] message)
        {
            CodedInputStream input = CodedInputStream.CreateInstance(message);
            uint tag;
            string fieldName;
            string name = "";
            while (input.ReadTag(out tag, out fieldName))
            {
                if (tag == WireFormat.MakeTag(1, WireType.LengthDelimited))
                    input.ReadString(ref name);
                else
                    input.ReadRawField(tag);
            }
            return name;
        }
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        public readonly Descriptors.MessageDescriptor Descriptor;
        public readonly string[] PropertyNames;

        /// <summary>
        /// The property names are only stored here; the library builds an accessor for each field
        /// from them by reflection.
        /// </summary>
        public FieldAccessorTable(Descriptors.MessageDescriptor descriptor, string[] propertyNames)
        {
            Descriptor = descriptor;
            PropertyNames = propertyNames;
        }
    }
}
