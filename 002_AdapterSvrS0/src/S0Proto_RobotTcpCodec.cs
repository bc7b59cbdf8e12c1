/*
 * Decodes framed robot packets from a DotNetty byte buffer into receive events. DecodeV1 and
 * DecodeV3 check a 0x5A flag, a CRC8 over the header and a little-endian CRC16 trailer over header
 * plus body. They then map the protocol id and marshal the body from the buffer's backing array.
 * S1ProtoDecoder reads a length-prefixed header, copies the body as raw bytes and compacts the
 * buffer so leftover bytes start at index zero. Each decoder returns null when it cannot produce
 * an event, and S0RobotTcpHandler keeps calling the V1 and V3 decoders until neither yields one.
 */
using System;
using DotNetty.Buffers;
using System.Runtime.InteropServices;

public static class S0ProtoRobotDecoder
{
	public static ToAdapterSvr_RecvProtoEvent	DecodeV1(IByteBuffer input)
	{
        // Header size comes from the marshalled layout of ProtoV1Header, so that struct's field
        // layout defines the wire header.
        int headerlen = Marshal.SizeOf(typeof(ProtoV1Header));

		if (input.ReadableBytes < headerlen)
		{
            return null;
        }

        // Marks the frame start so ResetReaderIndex can return here after peeking at the CRC16
        // trailer.
        input.MarkReaderIndex();

        Int32 pdata = input.ReaderIndex;

        // Reads from the backing array at ArrayOffset plus ReaderIndex, which needs an
        // array-backed buffer; the reader index does not move.
        ProtoV1Header header = (ProtoV1Header)ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + pdata, typeof(ProtoV1Header));

		if (header.flag != 0x5A)
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV1 header.flag != 0x5A "));
            return null;
        }

		// The V1 CRC8 covers only the first three header bytes.
		if (header.crc8 != CRCCheck.GetCRC8(input.Array, input.ArrayOffset + pdata, 3))
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV1 CRC8 Error"));
            return null;
        }

		// A full frame is the header, datalen body bytes and a 2-byte CRC16, so a datalen of 10
		// needs headerlen + 12 readable bytes. Returning null here leaves the reader index at the
		// frame start, so a later call can retry once more bytes arrive.
		if (input.ReadableBytes < headerlen + (Int32)header.datalen + 2)
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV1 input.ReadableBytes < headerlen + header.datalen + 2"));
            return null;
        }

        // Jumps to the trailer, reads it little-endian, then rewinds to the frame start.
        input.ResetReaderIndex();
        input.SkipBytes((headerlen + header.datalen));
        UInt16 crc16 = input.ReadUnsignedShortLE();
        input.ResetReaderIndex();

		if (crc16 != CRCCheck.GetCRC16(input.Array, input.ArrayOffset + pdata, (headerlen + header.datalen)))
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV1 CRC16 Error"));
            return null;
        }

        // From here the frame is consumed, so the null returns below drop it instead of waiting
        // for more data.
        input.SkipBytes(headerlen + header.datalen + 2);

        object protobody = null;

        // Maps the wire protocol id to the internal command id; 0 means there is no mapping.
        header.protoid = (UInt16)RobotProtoIDConvertor.GetProtoDefCmdID(header.protoid);

        if (header.protoid == 0)
            return null;

        if (header.pack_type == (Byte)(PACKTYPE.RAW))
        {
            // A RAW body is read as a single UInt16 from the first two body bytes.
            protobody = BitConverter.ToUInt16(input.Array, input.ArrayOffset + pdata + headerlen);
        }
        else if (header.pack_type == (Byte)(PACKTYPE.STRUCT))
        {
            var type = S0ProtoDef.GetType(header.protoid);
            if (type == null)
            {
                return null;
            }
            protobody = ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + pdata + headerlen, type);
        }
        else
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV1 header.pack_type = {0}", header.pack_type));
            return null;
        }

        ToAdapterSvr_RecvProtoEvent evt =
            new ToAdapterSvr_RecvProtoEvent()
            {
                s0rheader = header,
                s0rbody = protobody,
                s0rptype = DecoderSelecType.V1_Decoder
            };

        return evt;
	}

	public static ToAdapterSvr_RecvProtoEvent	DecodeV3(IByteBuffer input)
	{
        int headerlen = Marshal.SizeOf(typeof(ProtoV3Header));

		if (input.ReadableBytes < headerlen)
		{
            return null;
        }

        input.MarkReaderIndex();

        Int32 pdata = input.ReaderIndex;

        ProtoV3Header header = (ProtoV3Header)ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + pdata, typeof(ProtoV3Header));

		if (header.flag != 0x5A)
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV3 header.flag != 0x5A "));
            return null;
        }

		// Unlike V1, the CRC8 covers the whole header except its last byte.
		if (header.crc8 != CRCCheck.GetCRC8(input.Array, input.ArrayOffset + pdata, headerlen - 1))
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV3 CRC8 Error"));
            return null;
        }

		if (input.ReadableBytes < headerlen + (Int32)header.datalen + 2)
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV3 input.ReadableBytes < headerlen + header.datalen + 2"));
            return null;
        }

        input.ResetReaderIndex();
        input.SkipBytes((headerlen + header.datalen));
        UInt16 crc16 = input.ReadUnsignedShortLE();
        input.ResetReaderIndex();

		if (crc16 != CRCCheck.GetCRC16(input.Array, input.ArrayOffset + pdata, (headerlen + header.datalen)))
		{
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV3 CRC16 Error"));
            return null;
        }

        input.SkipBytes(headerlen + header.datalen + 2);

        object protobody = null;

        header.protoid = (UInt16)RobotProtoIDConvertor.GetProtoDefCmdID(header.protoid);

        if (header.protoid == 0)
        {
            Console.WriteLine(String.Format("[Error] DecodeV3 header.protoid == 0"));
            return null;
        }

        // V3 carries no pack type: the body is always marshalled as the struct registered for the
        // mapped id.
        var type = S0ProtoDef.GetType(header.protoid);
        if (type == null)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[Error] DecodeV3 找不到 protoid {0} 对应的 body", header.protoid));
            return null;
        }

        protobody = ProtoManager.BytesToStruct(input.Array, input.ArrayOffset + pdata + headerlen, type);

        ToAdapterSvr_RecvProtoEvent evt =
            new ToAdapterSvr_RecvProtoEvent()
            {
                s0rheader = header,
                s0rbody = protobody,
                s0rptype = DecoderSelecType.V3_Decoder
            };

        return evt;
	}
}

public static class S1ProtoDecoder
{
	public static ToAdapterSvr_RecvProtoEvent Decode(IByteBuffer input)
	{
		// The header is read at its maximum size, so at least that many bytes must be readable
		// before any message is decoded.
		int headerLen = S1ProtoHeader.GetMaxSize();
		if (input.ReadableBytes < headerLen)
		{
			return null;
		}
		int readerIndex = input.ReaderIndex;
		//处理头部
		byte[] headerBytes = new byte[headerLen];
		// GetBytes copies from an absolute index without moving the reader index, so the null
		// returns below consume nothing.
		input.GetBytes(readerIndex, headerBytes);
		var header = new S1ProtoHeader();
		header.UnPack(null, new ByteBuffer(headerBytes));

		if (header.dataLen < 0)
		{
			return null;
		}

		// With 30 readable bytes and a 20-byte header, any dataLen above 10 waits here.
		if (header.dataLen > input.ReadableBytes - headerLen)
		{
			//消息没读全无法解析
			return null;
		}

		//处理数据体
		var msgLen = headerLen + header.dataLen;

		// The body is copied as raw bytes whether or not S1ProtoDef knows the protoID.
		byte[] s1cbody = null;
		if (S1ProtoDef.GetProtoType(header.protoID) != null)
        {
			s1cbody = new byte[header.dataLen];
			input.GetBytes(readerIndex + headerLen, s1cbody);
        }
		else
		{
			s1cbody = new byte[header.dataLen];
			input.GetBytes(readerIndex + headerLen, s1cbody);
        }
		//创建buff，存储剩余buff
		input.SkipBytes((int)msgLen);
		// Compacts the buffer: leftover bytes of the next message are copied out, the buffer is
		// cleared and they are written back at index 0. For example, 100 readable bytes with a
		// 60-byte message leave 40 bytes starting at index 0.
		if (input.ReadableBytes == 0)
		{
			input.Clear();
		}
		else
		{
			byte[] remaining_bytedata = new byte[input.ReadableBytes];
			input.ReadBytes(remaining_bytedata);
			input.Clear();
			input.WriteBytes(remaining_bytedata);
		}
 
		ToAdapterSvr_RecvProtoEvent evt =
			new ToAdapterSvr_RecvProtoEvent()
			{
				s1cheader = header,
				s1cbody = s1cbody,
			};

		return evt;

	}
}
