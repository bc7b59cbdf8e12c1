/*
 * Wraps a MemoryStream in either a BinaryWriter, to build a body, or a BinaryReader, to parse one,
 * and reads or writes each value little-endian at the stream's current position. Fixed-length
 * strings are cut or zero-padded to their slot.
 */
using System;
using System.IO;
using System.Text;

/// <summary>
/// Little-endian read/write buffer for S1 protocol bodies, no padding between fields.
/// Fixed-length strings are UTF-8, zero-filled to their length.
/// </summary>
public class ByteBuffer
{
    private MemoryStream m_stream;
    private BinaryWriter m_writer;
    private BinaryReader m_reader;

    /// <summary>
    /// Write mode sets only m_writer, so the Read methods need the byte[] constructor.
    /// </summary>
    public ByteBuffer()
    {
        m_stream = new MemoryStream();
        m_writer = new BinaryWriter(m_stream);
    }

    public ByteBuffer(byte[] data)
    {
        // A null array reads as an empty stream, so the first fixed-size read throws
        // EndOfStreamException.
        m_stream = new MemoryStream(data ?? new byte[0]);
        m_reader = new BinaryReader(m_stream);
    }

    /// <summary>
    /// This is the whole stream's size, not the bytes left to read.
    /// </summary>
    public int Length { get { return (int)m_stream.Length; } }

    public void WriteByte(byte v) { m_writer.Write(v); }
    public void WriteSByte(sbyte v) { m_writer.Write(v); }
    public void WriteShort(short v) { m_writer.Write(v); }
    public void WriteUShort(ushort v) { m_writer.Write(v); }
    public void WriteInt(int v) { m_writer.Write(v); }
    public void WriteUInt(uint v) { m_writer.Write(v); }
    public void WriteLong(long v) { m_writer.Write(v); }
    public void WriteULong(ulong v) { m_writer.Write(v); }
    public void WriteFloat(float v) { m_writer.Write(v); }
    public void WriteBytes(byte[] v) { m_writer.Write(v); }

    public void WriteString(string v, int len)
    {
        byte[] fixedBytes = new byte[len];
        byte[] src = Encoding.UTF8.GetBytes(v ?? "");
        // Copies at most len bytes: "ab" with len 4 gives 61 62 00 00, and a longer string is cut
        // to its first len bytes.
        Array.Copy(src, fixedBytes, Math.Min(src.Length, len));
        m_writer.Write(fixedBytes);
    }

    public byte ReadByte() { return m_reader.ReadByte(); }
    public sbyte ReadSByte() { return m_reader.ReadSByte(); }
    public short ReadShort() { return m_reader.ReadInt16(); }
    public ushort ReadUShort() { return m_reader.ReadUInt16(); }
    public int ReadInt() { return m_reader.ReadInt32(); }
    public uint ReadUInt() { return m_reader.ReadUInt32(); }
    public long ReadLong() { return m_reader.ReadInt64(); }
    public ulong ReadULong() { return m_reader.ReadUInt64(); }
    public float ReadFloat() { return m_reader.ReadSingle(); }
    public byte[] ReadBytes(int len) { return m_reader.ReadBytes(len); }

    public string ReadString(int len)
    {
        byte[] fixedBytes = m_reader.ReadBytes(len);
        // The text ends at the first zero byte, or fills the whole slot when there is none: 61 62
        // 00 00 reads as "ab".
        int end = Array.IndexOf(fixedBytes, (byte)0);
        return Encoding.UTF8.GetString(fixedBytes, 0, end < 0 ? fixedBytes.Length : end);
    }

    public byte[] ToBytes()
    {
        // Copies the whole stream, whatever the current position is.
        return m_stream.ToArray();
    }
}
