/*
 * Defines ping and test request and acknowledge messages. Each one writes its fields in
 * declaration order in Pack and reads them back in that order in UnPack. GetSize gives the byte
 * count: 1 for the ping request, 4 for the int result, and 10240 for each test string.
 */
using ProtoBase;

// 2018协议包定义
public class S1ProtoPingReq : S1ProtoBase
{
    public byte nouse;

    public override void Pack( ByteBuffer buffer )
    {
        buffer.WriteByte( nouse );
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        nouse = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

public class S1ProtoPingAck : S1ProtoBase
{
    public int resultID;

    public override void Pack( ByteBuffer buffer )
    {
        buffer.WriteInt( resultID );
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        resultID = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}

public class S1ProtoTestReq : S1ProtoBase
{
    public string test = "testReq";

    public override void Pack( ByteBuffer buffer )
    {
        // ReadString and GetSize use this same 10240 width, so the three numbers have to stay
        // equal.
        buffer.WriteString( test, 10240 );
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        test = buffer.ReadString( 10240 );
        return this;
    }

    public override int GetSize()
    {
        return 10240;
    }
}

public class S1ProtoTestAck : S1ProtoBase
{
    public int resultID;
    public string test = "testAck";

    public override void Pack( ByteBuffer buffer )
    {
        buffer.WriteInt( resultID );
        buffer.WriteString( test, 10240 );
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        resultID = buffer.ReadInt();
        test = buffer.ReadString( 10240 );
        return this;
    }

    public override int GetSize()
    {
        // A 4-byte int result plus the 10240-byte string slot gives 10244.
        return 4 + 10240;
    }
}
