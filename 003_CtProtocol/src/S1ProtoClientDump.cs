/*
 * Frames a dump chunk as a 64-byte name, a 1024-byte block and an end byte, which totals GetSize's
 * 1089. A separate struct gives a marshalled layout with a 64-byte name, an int length and 1048576
 * data bytes.
 */
using System.Runtime.InteropServices;
using DotNetty.Buffers;

public class S1ProtoClientDump : S1ProtoBase
{
    public byte[] filename = null;
    public byte[] data = null;
    public byte end = 0;

    public override void Pack(ByteBuffer buffer)
    {
        // For the frame to match UnPack's fixed reads, filename must be exactly 64 bytes and data
        // exactly 1024.
        buffer.WriteBytes(filename);
        buffer.WriteBytes(data);
        buffer.WriteByte(end);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        filename = buffer.ReadBytes(64);
        data = buffer.ReadBytes(1024);
        end = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1089;
    }

}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientDumpReportProto
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
    public byte[] filename;
    public int len;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1048576)]
    public byte[] data;
}
