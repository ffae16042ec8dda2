// A replacement for the protobuf-csharp-port runtime: the bases of the generated messages and
// builders, unknown fields, and the small types the generated code names.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessage
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        UnknownFieldSet m_unknownFields = UnknownFieldSet.DefaultInstance;

        public UnknownFieldSet UnknownFields
        {
            get { return m_unknownFields; }
            internal set { m_unknownFields = value; }
        }

        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public byte[] ToByteArray()
        {
            MemoryStream data = new MemoryStream();
            WriteTo(CodedOutputStream.CreateInstance(data));
            return data.ToArray();
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract bool IsInitialized { get; }
        public abstract Descriptors.MessageDescriptor DescriptorForType { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        /// <summary>
        /// A message of another type is merged through its wire form: fields with the same
        /// numbers are taken, the rest kept as unknown fields.
        /// </summary>
        public virtual TBuilder MergeFrom(IMessage other)
        {
            // The library throws ArgumentException when the other message is of another type; here
            // any message is merged.
            return MergeFrom(other.ToByteArray());
        }

        public UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.UnknownFields; }
            set { MessageBeingBuilt.UnknownFields = value; }
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(CodedInputStream.CreateInstance(data));
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(CodedInputStream.CreateInstance(data), extensionRegistry);
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data.ToByteArray());
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(CodedInputStream.CreateInstance(input));
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(CodedInputStream.CreateInstance(input), extensionRegistry);
        }

        /// <summary>
        /// Reads a varint length, then a message of that many bytes.
        /// </summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            ulong size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0 || shift >= 64)
                    throw InvalidProtocolBufferException.TruncatedMessage();
                size |= (ulong)(b & 0x7f) << shift;
                if (b < 0x80)
                    break;
            }
            byte[] data = new byte[(int)size];
            if (input.ReadAtLeast(data, data.Length, false) != data.Length)
                throw InvalidProtocolBufferException.TruncatedMessage();
            return MergeFrom(data, extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        public TMessage Build()
        {
            // The exception here names only the message type; the library's names each missing
            // required field.
            if (!IsInitialized)
                throw new UninitializedMessageException(DescriptorForType.FullName);
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
                throw new InvalidProtocolBufferException("Message missing required fields: " + DescriptorForType.FullName);
            return BuildPartial();
        }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            if (unknownFields.SerializedSize > 0)
                UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            return ThisBuilder;
        }

        protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
            ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            // An end-group tag throws InvalidWireType here, since ReadRawField has no case for it;
            // the library's MergeFieldFrom returns false for it, which ends the group.
            unknownFields.MergeFieldFrom(tag, (CodedInputStream)input);
            return true;
        }
    }

    /// <summary>
    /// Fields a message does not know, kept as the bytes they stood in on the wire, so a parse and
    /// write round trip gives them back unchanged.
    /// </summary>
    public sealed class UnknownFieldSet
    {
        /// <summary>
        /// The fields stay here as one byte run, in the order they arrived; the library keeps them
        /// by field number and merges values that share a number.
        /// </summary>
        readonly byte[] m_raw;

        UnknownFieldSet(byte[] raw)
        {
            m_raw = raw;
        }

        public static readonly UnknownFieldSet DefaultInstance = new UnknownFieldSet(new byte[0]);

        public int SerializedSize
        {
            get { return m_raw.Length; }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            output.WriteRawBytes(m_raw);
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        public sealed class Builder
        {
            readonly MemoryStream m_data = new MemoryStream();

            public Builder MergeFrom(UnknownFieldSet other)
            {
                m_data.Write(other.m_raw, 0, other.m_raw.Length);
                return this;
            }

            public Builder MergeFieldFrom(uint tag, CodedInputStream input)
            {
                byte[] field = input.ReadRawField(tag);
                m_data.Write(field, 0, field.Length);
                return this;
            }

            public UnknownFieldSet Build()
            {
                return new UnknownFieldSet(m_data.ToArray());
            }
        }
    }

    public sealed class ByteString
    {
        readonly byte[] m_bytes;

        ByteString(byte[] bytes)
        {
            m_bytes = bytes;
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[])bytes.Clone());
        }

        public byte[] ToByteArray()
        {
            return (byte[])m_bytes.Clone();
        }
    }

    public sealed class ExtensionRegistry
    {
        /// <summary>
        /// This registry holds nothing and has no way to be added to; the library's registry
        /// records extensions so that parsing can read them.
        /// </summary>
        public static readonly ExtensionRegistry Empty = new ExtensionRegistry();
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }
    }

    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }

        public static InvalidProtocolBufferException InvalidWireType()
        {
            return new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
        }

        public static InvalidProtocolBufferException TruncatedMessage()
        {
            return new InvalidProtocolBufferException("While parsing a protocol message, the input ended unexpectedly in the middle of a field.");
        }

        public static InvalidProtocolBufferException MalformedVarint()
        {
            return new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
        }
    }

    public class UninitializedMessageException : Exception
    {
        public UninitializedMessageException(string messageName)
            : base("Message missing required fields: " + messageName)
        {
        }
    }
}
