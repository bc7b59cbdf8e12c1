/*
 * Defines wire messages that serialize themselves to and from a ByteBuffer, with a fixed 12-byte
 * header describing each payload. Each UnPack reads fields in exactly the order Pack writes them,
 * and GetSize reports the same byte count. Length-prefixed text is checked against the header's
 * dataLen before it is read. The Length attribute turns an S1Common field name into its integer
 * value by reflection.
 */
using System;
using Server;

public class S1ProtoTeamInfoNotify : S1ProtoBase
{
	public int dataLen;
	public string data;

	public override void Pack(ByteBuffer buffer)
	{
		// dataLen is written as the prefix and also passed as the text width, so the reader
		// consumes exactly that many bytes after the 4-byte length.
		buffer.WriteInt(dataLen);
		buffer.WriteString(data, dataLen);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		dataLen = buffer.ReadInt();
		// Rejects a negative length, or one longer than the whole payload the header announces;
		// with a null header only the sign is checked.
		if (dataLen < 0 || (header != null && (uint)dataLen > header.dataLen))
		{
			throw new System.IO.InvalidDataException("Invalid data length: " + dataLen);
		}
		data = buffer.ReadString(dataLen);
		return this;
	}

	public override int GetSize()
	{
		// Example: 10 bytes of text give 4 + 10 = 14.
		return 4 + dataLen;
	}
}

public class S1ProtoTeamLogoNotify : S1ProtoBase
{
	public int teamid;
	public int dataLen;
	public string data;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteInt(teamid);
		buffer.WriteInt(dataLen);
		buffer.WriteString(data, dataLen);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		teamid = buffer.ReadInt();
		dataLen = buffer.ReadInt();
		if (dataLen < 0 || (header != null && (uint)dataLen > header.dataLen))
		{
			throw new System.IO.InvalidDataException("Invalid data length: " + dataLen);
		}
		data = buffer.ReadString(dataLen);
		return this;
	}

	public override int GetSize()
	{
		return 8 + dataLen;
	}
}

public class S1ProtoUserStateReq : S1ProtoBase
{
	public string account;

	public string password;

	public override void Pack(ByteBuffer buffer)
	{
		// Both fields take a fixed 32-byte slot whatever the string length, which is why GetSize
		// is a constant 64.
		buffer.WriteString(account, 32);
		buffer.WriteString(password, 32);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		account = buffer.ReadString(32);
		password = buffer.ReadString(32);
		return this;
	}

	public override int GetSize()
	{
		return 64;
	}
}

public class S1ProtoUserStateAck : S1ProtoBase
{
	public int online;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteInt(online);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		online = buffer.ReadInt();
		return this;
	}

	public override int GetSize()
	{
		return 4;
	}
}

public class Length : Attribute
{
	private string m_length;
	private int l_value;

	public string StringLength
	{
		get { return m_length; }
	}

	public int StringLengthValue
	{
		get { return l_value; }
	}

	public Length(string l)
	{
		m_length = l;
		// The "S1Common." prefix is removed and the rest is read as a public static field of
		// S1Common. A name with no such field leaves fi null and makes the constructor throw.
		string newstr = l.Replace("S1Common.", "");
		var fi = typeof(S1Common).GetField(newstr);
		l_value = int.Parse(fi.GetValue(null).ToString());
	}
}

/// <summary>
/// 此为协议的基类
/// </summary>
public abstract class S1ProtoBase
{
	public virtual void Pack(ByteBuffer buffer)
	{

	}

	public virtual S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		// These defaults write nothing, read nothing and report size 0, so a subclass that skips
		// an override contributes no bytes.
		return null;
	}
	public virtual int GetSize()
	{
		return 0;
	}
}

public class S1ProtoHeader : S1ProtoBase
{
	public UInt16 protoID;
	public UInt16 protoType;
	public UInt32 dataLen;
	public Byte sequenceID;
	public Byte ackType;
	public Byte nouse1;
	public Byte nouse2;


	public override void Pack(ByteBuffer buffer)
	{
		// Layout is 2 + 2 + 4 + 1 + 1 + 1 + 1 = 12 bytes, which matches GetSize and GetMaxSize.
		buffer.WriteUShort(protoID);
		buffer.WriteUShort(protoType);
		buffer.WriteUInt(dataLen);
		buffer.WriteByte(sequenceID);
		buffer.WriteByte(ackType);
		buffer.WriteByte(nouse1);
		buffer.WriteByte(nouse2);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		// The header parameter is ignored here, since the header is the first thing read from the
		// buffer.
		protoID = buffer.ReadUShort();
		protoType = buffer.ReadUShort();
		dataLen = buffer.ReadUInt();
		sequenceID = buffer.ReadByte();
		ackType = buffer.ReadByte();
		nouse1 = buffer.ReadByte();
		nouse2 = buffer.ReadByte();
		return this;

	}
	public override int GetSize()
	{
		return 12;
	}

	public static int GetMaxSize()
	{
		return 12;
	}
}
