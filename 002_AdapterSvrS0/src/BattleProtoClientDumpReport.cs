/*
 * Sends a client crash-dump file in fixed frames: a 64-byte name, a 1024-byte data chunk and a
 * one-byte end flag. The struct lays out the same bytes, and the class writes and reads the three
 * fields in that order, so GetSize returns 1089.
 */
using System.Runtime.InteropServices;
using ProtoBase;

/*******************
 * 客户端coredump文件传输序列化数据结构
 * ****************/
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientDumpReportProto{
    [MarshalAs( UnmanagedType.ByValArray, SizeConst = 64 )]
    public byte[] filename;
    [MarshalAs( UnmanagedType.ByValArray, SizeConst = 1024 )]
    public byte[] data;
    public byte end;
}


public class S1ProtoClientDump : S1ProtoBase
{
    public byte[] filename;  //string  文件名
    public byte[] data;      //文件数据
    public byte end;         //文件结束标记

    public override void Pack( ByteBuffer buffer )
    {
        buffer.WriteBytes( filename );
        buffer.WriteBytes( data );
        buffer.WriteByte( end );
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        // UnPack takes fixed 64- and 1024-byte slices, so frames only line up if Pack is given
        // arrays of exactly those lengths.
        filename = buffer.ReadBytes( 64 );
        data = buffer.ReadBytes( 1024 );
        end = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        //文件名大小 + 1k数据大小 + 传输帧结束大小
        return 64 + 1024 + 1;
    }
}
