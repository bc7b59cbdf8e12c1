/*
 * Takes one framed message from the front of a byte buffer, or returns null when no complete frame
 * is present. If the buffer does not start with the byte 241, it first skips ahead to the next
 * such byte. It then reads the fixed-size header for the protocol id and body length, turns the
 * body into the struct registered for that id or keeps it as raw bytes, and moves any trailing
 * bytes to the start of the buffer.
 */
using System;
using System.Runtime.InteropServices;
using DotNetty;
using DotNetty.Buffers;
using DotNetty.Transport.Channels;

public static class S0ProtoClientDecoder
{
	public static ToAdapterSvr_RecvProtoEvent Decode(IByteBuffer input)
    {
        if (input.ReadableBytes < Marshal.SizeOf(typeof(ProtoClientHeader)))
        {
            return null;
        }

        // Header and body are read from offset 0 of the backing array, which is why both
        // compaction steps move the remaining bytes to the start.
        if (input.Array[0] != 241)
        {
            ReloacateHeader(ref input);
        }

        if (input.ReadableBytes < Marshal.SizeOf(typeof(ProtoClientHeader)))
        {
            return null;
        }

        // 先解析头
        ProtoClientHeader header = (ProtoClientHeader)ProtoManager.BytesToStruct(input.Array, 0, typeof(ProtoClientHeader));

        // A negative length cannot be framed, so all buffered data is thrown away.
        if (header.datalen < 0)
        {
            input.Clear();
            return null;
        }

        int totalLength = Marshal.SizeOf(typeof(ProtoClientHeader)) + header.datalen;
        if (input.ReadableBytes < totalLength)
        {
            return null;
        }

        object protoBody = null;

        // 解析协议体
        Type type = S0ProtoDef.GetType(header.protoid);
        // A body shorter than its registered struct gives a null body, but the frame is still
        // consumed below.
        if (type != null && header.datalen < Marshal.SizeOf(type))
        {
            protoBody = null;
        }
        else if (type != null)
        {
            protoBody = ProtoManager.BytesToStruct(input.Array, Marshal.SizeOf(typeof(ProtoClientHeader)),//因为头上面解析过了，所以还原读取地址到初始化地址
                    type);
        }
        else
        {
            protoBody = new byte[header.datalen];
            Array.Copy(input.Array, Marshal.SizeOf(typeof(ProtoClientHeader)),
                (byte[])protoBody, 0, header.datalen);
        }
        if (input.WriterIndex == totalLength)
        {
            input.Clear();
        }
        else
        {
            // For example, with a 20-byte frame and 30 bytes written, the 10 trailing bytes are
            // copied out and the buffer is rewritten with just them.
            byte[] leftBytes = new byte[input.WriterIndex - totalLength];
            Array.Copy(input.Array, totalLength, leftBytes, 0, input.WriterIndex - totalLength);
            input.Clear();
            input.WriteBytes(leftBytes);
        }

        return new ToAdapterSvr_RecvProtoEvent
        {
            s0cheader = header,
            s0cbody = protoBody
        };
    }

    static void ReloacateHeader(ref IByteBuffer input)
    {
        int len = input.ReadableBytes;
        int idx = 1;
        for (; idx < len; idx++)
        {
            // The search starts at 1 because byte 0 is already known not to match. If no match is
            // found, idx ends equal to the readable length and the bytes before it are discarded.
            if (input.Array[idx] == 241)
            {
                break;
            }
        }
        byte[] leftBytes = new byte[input.WriterIndex - idx];
        Array.Copy(input.Array, idx, leftBytes, 0, input.WriterIndex - idx);
        input.Clear();
        input.WriteBytes(leftBytes);
    }

}
