// A replacement for the protobuf-csharp-port runtime: the coded streams, with the real protobuf
// wire format (varints, fixed32 floats, length-delimited UTF-8 strings, packed repeated fields).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Declared at namespace level here; the library nests it in WireFormat, so its own code names
    /// it WireFormat.WireType.
    /// </summary>
    public enum WireType : uint
    {
        Varint = 0,
        Fixed64 = 1,
        LengthDelimited = 2,
        StartGroup = 3,
        EndGroup = 4,
        Fixed32 = 5,
    }

    public static class WireFormat
    {
        public static uint MakeTag(int fieldNumber, WireType type)
        {
            return (uint)(fieldNumber << 3) | (uint)type;
        }

        public static WireType GetTagWireType(uint tag)
        {
            return (WireType)(tag & 7);
        }

        public static bool IsEndGroupTag(uint tag)
        {
            return GetTagWireType(tag) == WireType.EndGroup;
        }
    }

    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadFloat(ref float value);
        bool ReadString(ref string value);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
    }

    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
        void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list);
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WritePackedInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<int> list);
        void WritePackedInt64Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<long> list);
        void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list);
        void WriteRawBytes(byte[] value);
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        readonly byte[] m_buffer;
        int m_pos;

        CodedInputStream(byte[] buffer)
        {
            m_buffer = buffer;
        }

        public static CodedInputStream CreateInstance(byte[] buffer)
        {
            return new CodedInputStream(buffer);
        }

        public static CodedInputStream CreateInstance(Stream input)
        {
            // The stream is read to its end into memory at once here, with no size limit; the
            // library reads it in buffered pieces and by default refuses input past 64 MB.
            MemoryStream data = new MemoryStream();
            input.CopyTo(data);
            return new CodedInputStream(data.ToArray());
        }

        /// <summary>
        /// False at the end of the input. Field names never come from the binary format.
        /// </summary>
        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = 0;
            if (m_pos >= m_buffer.Length)
                return false;
            // A tag of zero is returned here like any other; the library's ReadTag throws
            // InvalidTag for it.
            fieldTag = (uint)ReadRawVarint64();
            return true;
        }

        public ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 70; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7f) << shift;
                if (b < 0x80)
                    return result;
            }
            throw InvalidProtocolBufferException.MalformedVarint();
        }

        byte ReadRawByte()
        {
            if (m_pos >= m_buffer.Length)
                throw InvalidProtocolBufferException.TruncatedMessage();
            return m_buffer[m_pos++];
        }

        public byte[] ReadRawBytes(int size)
        {
            if (size < 0 || size > m_buffer.Length - m_pos)
                throw InvalidProtocolBufferException.TruncatedMessage();
            byte[] bytes = new byte[size];
            Buffer.BlockCopy(m_buffer, m_pos, bytes, 0, size);
            m_pos += size;
            return bytes;
        }

        public bool ReadInt32(ref int value)
        {
            value = (int)ReadRawVarint64();
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = (long)ReadRawVarint64();
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            value = BitConverter.ToSingle(ReadRawBytes(4), 0);
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = Encoding.UTF8.GetString(ReadRawBytes((int)ReadRawVarint64()));
            return true;
        }

        /// <summary>
        /// Reads the value of a field whose tag was just read and returns its bytes as they stand
        /// on the wire, tag included, so the field can be written again unchanged.
        /// </summary>
        public byte[] ReadRawField(uint tag)
        {
            int start = m_pos;
            switch (WireFormat.GetTagWireType(tag))
            {
                case WireType.Varint:
                    ReadRawVarint64();
                    break;
                case WireType.Fixed64:
                    ReadRawBytes(8);
                    break;
                case WireType.LengthDelimited:
                    ReadRawBytes((int)ReadRawVarint64());
                    break;
                case WireType.Fixed32:
                    ReadRawBytes(4);
                    break;
                case WireType.StartGroup:
                    uint inner;
                    string name;
                    while (true)
                    {
                        if (!ReadTag(out inner, out name))
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        if (WireFormat.IsEndGroupTag(inner))
                            break;
                        ReadRawField(inner);
                    }
                    break;
                default:
                    throw InvalidProtocolBufferException.InvalidWireType();
            }
            MemoryStream field = new MemoryStream();
            CodedOutputStream.WriteRawVarint64(field, tag);
            field.Write(m_buffer, start, m_pos - start);
            return field.ToArray();
        }

        delegate T ReadOne<T>();

        /// <summary>
        /// Accepts both forms of a repeated field: one value per tag, or packed in one
        /// length-delimited run.
        /// </summary>
        void ReadArray<T>(uint fieldTag, ICollection<T> list, ReadOne<T> read)
        {
            // An unpacked value is read one per call here; the library's array readers go on to
            // take each value that follows under the same tag.
            if (WireFormat.GetTagWireType(fieldTag) != WireType.LengthDelimited)
            {
                list.Add(read());
                return;
            }
            int length = (int)ReadRawVarint64();
            if (length < 0 || length > m_buffer.Length - m_pos)
                throw InvalidProtocolBufferException.TruncatedMessage();
            int end = m_pos + length;
            while (m_pos < end)
                list.Add(read());
            if (m_pos != end)
                throw InvalidProtocolBufferException.TruncatedMessage();
        }

        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadArray(fieldTag, list, () => (int)ReadRawVarint64());
        }

        public void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list)
        {
            ReadArray(fieldTag, list, () => (long)ReadRawVarint64());
        }

        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list)
        {
            ReadArray(fieldTag, list, () => BitConverter.ToSingle(ReadRawBytes(4), 0));
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            // The tag is not looked at here, and one string is read per call; the library keeps
            // reading while the next tag is the same.
            string value = null;
            ReadString(ref value);
            list.Add(value);
        }
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        readonly Stream m_output;

        CodedOutputStream(Stream output)
        {
            m_output = output;
        }

        public static CodedOutputStream CreateInstance(Stream output)
        {
            // Each value goes to the stream as it is written here, with no buffer and no Flush;
            // the library's stream buffers output until Flush is called.
            return new CodedOutputStream(output);
        }

        public static void WriteRawVarint64(Stream output, ulong value)
        {
            while (value >= 0x80)
            {
                output.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            output.WriteByte((byte)value);
        }

        void WriteTag(int fieldNumber, WireType type)
        {
            WriteRawVarint64(m_output, WireFormat.MakeTag(fieldNumber, type));
        }

        // A negative int32 is sign-extended to 64 bits, so it takes ten bytes.
        void WriteInt32NoTag(int value)
        {
            WriteRawVarint64(m_output, (ulong)(long)value);
        }

        void WriteInt64NoTag(long value)
        {
            WriteRawVarint64(m_output, (ulong)value);
        }

        void WriteFloatNoTag(float value)
        {
            m_output.Write(BitConverter.GetBytes(value), 0, 4);
        }

        void WriteStringNoTag(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteRawVarint64(m_output, (ulong)bytes.Length);
            m_output.Write(bytes, 0, bytes.Length);
        }

        public void WriteRawBytes(byte[] value)
        {
            m_output.Write(value, 0, value.Length);
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            WriteTag(fieldNumber, WireType.Varint);
            WriteInt32NoTag(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            WriteTag(fieldNumber, WireType.Varint);
            WriteInt64NoTag(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            WriteTag(fieldNumber, WireType.Fixed32);
            WriteFloatNoTag(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            WriteTag(fieldNumber, WireType.LengthDelimited);
            WriteStringNoTag(value);
        }

        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
                WriteInt32(fieldNumber, fieldName, value);
        }

        public void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list)
        {
            foreach (long value in list)
                WriteInt64(fieldNumber, fieldName, value);
        }

        public void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list)
        {
            foreach (float value in list)
                WriteFloat(fieldNumber, fieldName, value);
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list)
                WriteString(fieldNumber, fieldName, value);
        }

        /// <summary>
        /// One tag and the run's byte length, then the values with no tags of their own.
        /// </summary>
        void WritePacked<T>(int fieldNumber, int calculatedSize, IEnumerable<T> list, Action<T> write)
        {
            WriteTag(fieldNumber, WireType.LengthDelimited);
            WriteRawVarint64(m_output, (ulong)calculatedSize);
            foreach (T value in list)
                write(value);
        }

        public void WritePackedInt32Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<int> list)
        {
            WritePacked(fieldNumber, calculatedSize, list, WriteInt32NoTag);
        }

        public void WritePackedInt64Array(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<long> list)
        {
            WritePacked(fieldNumber, calculatedSize, list, WriteInt64NoTag);
        }

        public void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list)
        {
            WritePacked(fieldNumber, calculatedSize, list, WriteFloatNoTag);
        }

        public static int ComputeRawVarint64Size(ulong value)
        {
            int size = 1;
            while (value >= 0x80)
            {
                value >>= 7;
                size++;
            }
            return size;
        }

        public static int ComputeTagSize(int fieldNumber)
        {
            return ComputeRawVarint64Size(WireFormat.MakeTag(fieldNumber, WireType.Varint));
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return ComputeRawVarint64Size((ulong)(long)value);
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return ComputeRawVarint64Size((ulong)value);
        }

        public static int ComputeStringSizeNoTag(string value)
        {
            int length = Encoding.UTF8.GetByteCount(value);
            return ComputeRawVarint64Size((ulong)length) + length;
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt64SizeNoTag(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return ComputeTagSize(fieldNumber) + 4;
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value);
        }
    }
}
