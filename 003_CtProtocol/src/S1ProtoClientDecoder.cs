using System;
using DotNetty.Buffers;
/// <summary>
/// Pulls one length-prefixed S1 packet out of a byte buffer. It reads the header from the start of
/// the buffer's backing array. It copies the body bytes out, then compacts the buffer so that the
/// next packet again begins at the array's start. It returns null when the buffer holds less than a
/// full header or packet. It also returns null, after clearing the whole buffer, when a header
/// claims more than 10240 body bytes. For example, with a 12-byte header, a dataLen of 100 and 150
/// buffered bytes, packet_size is 112, and the last 38 bytes are moved to the front of the buffer.
/// </summary>
public static class S1ProtoClientDecoder
{
    public static ToGameSvr_RecvProtoEvent Decode(IByteBuffer input)
    {
        int _header_size = S1ProtoHeader.GetMaxSize();
        if (input.ReadableBytes < _header_size)
        {
            return null;
        }
        S1ProtoHeader _header = new S1ProtoHeader();
        _header.UnPack(null, new ByteBuffer(input.Array));

        int packet_size = _header_size + (int)_header.dataLen;

        if (_header.dataLen > 10240u)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, "Too Larget Data!");
            input.Clear();
            return null;
        }

        if (input.ReadableBytes < packet_size)
        {
            return null;
        }

        byte[] body = null;
        if (S1ProtoDef.GetProtoType(_header.protoID) != null)
        {
            body = new byte[_header.dataLen];
            Array.Copy(input.Array, _header_size, body, 0, _header.dataLen);
        }
        else
        {
            body = new byte[_header.dataLen];
            Array.Copy(input.Array, _header_size, body, 0, _header.dataLen);
        }

        if (input.WriterIndex == packet_size)
        {
            input.Clear();
        }
        else
        {
            byte[] bytes = new byte[input.WriterIndex - packet_size];
            Array.Copy(input.Array, packet_size, bytes, 0, input.WriterIndex - packet_size);
            input.Clear();
            input.WriteBytes(bytes);
        }

        ToGameSvr_RecvProtoEvent recv_evt = new ToGameSvr_RecvProtoEvent();
        recv_evt.s1cheader = _header;
        recv_evt.s1cbody = body;
        return recv_evt;
    }
}
