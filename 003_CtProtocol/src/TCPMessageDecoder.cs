/*
 * Decodes S0 packets from byte buffers in two framings. The client framing starts each packet with
 * the marker byte 241 and gives a body length in the header. Garbage in front of a marker is
 * skipped, and consumed bytes are removed by compacting the buffer. The robot framing checks a
 * flag byte and a CRC8 over the header, plus a CRC16 trailer over the header and body. It maps the
 * protocol id through RobotProtoIDConvertor and consumes a frame by advancing the reader index.
 * Both decoders return null when more bytes are needed, and the buffer is cleared when a frame
 * cannot be valid.
 */
using System;
using System.Runtime.InteropServices;
using DotNetty.Buffers;

public static class S0ProtoClientDecoder
{
    public static ToGameSvr_RecvProtoEvent Decode(IByteBuffer input)
    {
        int header_size = Marshal.SizeOf(typeof(ProtoClientHeader));
        if (input.ReadableBytes < header_size)
        {
            return null;
        }

        // When the readable data does not start at the marker, the bytes in front of the next
        // marker are dropped. The length is then checked again because the resync may leave too
        // little data.
        if (input.Array[input.ArrayOffset + input.ReaderIndex] != 241)
        {
            ReloacateHeader(ref input);
        }

        if (input.ReadableBytes < header_size)
        {
            return null;
        }

        int start = input.ArrayOffset + input.ReaderIndex;
        ProtoClientHeader header = (ProtoClientHeader)ProtoManager.BytesToStruct(input.Array, start, typeof(ProtoClientHeader));
        // For example, with a 10-byte header and a datalen of 20, packet_size is 30.
        int packet_size = header_size + header.datalen;
        // A packet_size below the header size can only come from a negative length, so the
        // buffered data is discarded.
        if (packet_size < header_size)
        {
            input.Clear();
            return null;
        }
        if (input.ReadableBytes < packet_size)
        {
            return null;
        }

        object body = null;

        // A protocol id with a registered type is turned into that struct. An unknown id keeps its
        // body as a raw byte copy.
        Type type = S0ProtoDef.GetType(header.protoid);
        if (type != null)
        {
            body = ProtoManager.BytesToStruct(input.Array, start + header_size, type);

        }
        else
        {
            body = new byte[header.datalen];
            Array.Copy(input.Array, start + header_size, (byte[])body, 0, header.datalen);
        }

        // Continuing the example, with 50 readable bytes, the 20 bytes that follow the packet are
        // copied to the front of the cleared buffer.
        int remain = input.ReadableBytes - packet_size;
        if (remain == 0)
        {
            input.Clear();
        }
        else
        {
            byte[] bytes = new byte[remain];
            Array.Copy(input.Array, start + packet_size, bytes, 0, remain);
            input.Clear();
            input.WriteBytes(bytes);
        }

        ToGameSvr_RecvProtoEvent recv_evt = new ToGameSvr_RecvProtoEvent();
        recv_evt.s0cheader = header;
        recv_evt.s0cbody = body;
        return recv_evt;
    }

    /// <summary>
    /// 整理包头
    /// </summary>
    /// <param name="input"></param>
    private static void ReloacateHeader(ref IByteBuffer input)
    {
        int readable_bytes = input.ReadableBytes;
        int start = input.ArrayOffset + input.ReaderIndex;
        // The scan starts at 1 because position 0 is already known not to be the marker. When no
        // marker is found, header_pos equals readable_bytes and every buffered byte is dropped.
        int header_pos = 1;
        for (; header_pos < readable_bytes; ++header_pos)
        {
            if (input.Array[start + header_pos] == 241)
            {
                break;
            }
        }

        byte[] bytes = new byte[readable_bytes - header_pos];
        Array.Copy(input.Array, start + header_pos, bytes, 0, readable_bytes - header_pos);
        input.Clear();
        input.WriteBytes(bytes);
    }
}

public static class S0ProtoRobotDecoder
{
    public static ToGameSvr_RecvProtoEvent Decode(IByteBuffer input)
    {
        int _header_size = Marshal.SizeOf(typeof(ProtoV1Header));
        if (input.ReadableBytes < _header_size)
        {
            return null;
        }

        // The mark lets each early exit, and the CRC16 read below, return the reader index to the
        // start of the frame.
        input.MarkReaderIndex();
        int readerStartIndex = input.ReaderIndex;

        ProtoV1Header _header = (ProtoV1Header)ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + readerStartIndex, typeof(ProtoV1Header));

        if (_header.flag != 90)
        {
            input.Clear();
            return null;
        }

        // The CRC8 covers the first 3 header bytes and must match the header's crc8 field. A
        // mismatch clears the buffer because the header cannot be trusted.
        Byte crc8 = CRCCheck.GetCRC8(input.Array, input.ArrayOffset + readerStartIndex, 3);
        if (_header.crc8 != crc8)
        {
            input.Clear();
            return null;
        }

        // A full frame is the header, datalen body bytes and a 2-byte CRC16 trailer. For example,
        // an 8-byte header with a datalen of 20 needs 30 bytes.
        if (input.ReadableBytes < _header_size + _header.datalen + 2)
        {
            input.ResetReaderIndex();
            return null;
        }

        input.ResetReaderIndex();
        // The reader skips to the trailer to read the little-endian CRC16 and is then reset to the
        // frame start.
        input.SkipBytes(_header_size + _header.datalen);
        UInt16 crc16_in_pack = input.ReadUnsignedShortLE();
        input.ResetReaderIndex();

        UInt16 crc16_check = CRCCheck.GetCRC16(input.Array, input.ArrayOffset + readerStartIndex, _header_size + _header.datalen);
        if (crc16_in_pack != crc16_check)
        {
            input.Clear();
            return null;
        }

        object body = null;

        // The robot protocol id is replaced by its mapped id, and an id that maps to 0 makes the
        // frame invalid.
        _header.protoid = (ushort)RobotProtoIDConvertor.GetProtoDefCmdID(_header.protoid);
        if (_header.protoid == 0)
        {
            input.Clear();
            return null;
        }

        if (_header.pack_type == 1)
        {
            // With pack_type 1 the body is a single UInt16 taken from the first two body bytes.
            // The whole frame, including its trailer, is then skipped.
            body = BitConverter.ToUInt16(input.Array, input.ArrayOffset + readerStartIndex + _header_size);
            input.SkipBytes(_header_size + _header.datalen + 2);
        }
        else if (_header.pack_type == 0)
        {
            Type _type = S0ProtoDef.GetType(_header.protoid);
            object _pack = null;
            // With pack_type 0 and an unregistered id, the body stays null, but the frame is still
            // consumed.
            if (_type == null)
            {
                _pack = null;
            }
            else
            {
                _pack = ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + readerStartIndex + _header_size, _type);

            }
            input.SkipBytes(_header_size + _header.datalen + 2);
            body = _pack;
        }
        else
        {
            Common._Trace(string.Format("ProtoV1Decoder异常, header.pack_type = {0}", _header.pack_type));
            input.Clear();
            return null;
        }

        return new ToGameSvr_RecvProtoEvent()
        {
            s0rheader = _header,
            s0rbody = body,
            s0rptype = DecoderSelecType.V1_Decoder,
        };
    }
}
