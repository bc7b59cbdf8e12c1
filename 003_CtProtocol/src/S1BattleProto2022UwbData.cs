/// <summary>
/// UWB positioning block: X, Y, Z and Compass as floats, followed by four single bytes (AnchorMask,
/// WifiEn and two reserved). Pack and UnPack use that order, and GetSize is 16 for the floats plus
/// 4 for the bytes, 20 in all. S1BattleProto2022RobotStatusData embeds this block right after its
/// system status.
/// </summary>
public class S1BattleProto2022UwbData : S1ProtoBase
{
    public float X;
    public float Y;
    public float Z;
    public float Compass;

    public byte AnchorMask;
    public byte WifiEn;
    public byte Rsv0;
    public byte Rsv1;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(X);
        buffer.WriteFloat(Y);
        buffer.WriteFloat(Z);
        buffer.WriteFloat(Compass);
        buffer.WriteByte(AnchorMask);
        buffer.WriteByte(WifiEn);
        buffer.WriteByte(Rsv0);
        buffer.WriteByte(Rsv1);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        X = buffer.ReadFloat();
        Y = buffer.ReadFloat();
        Z = buffer.ReadFloat();
        Compass = buffer.ReadFloat();
        AnchorMask = buffer.ReadByte();
        WifiEn = buffer.ReadByte();
        Rsv0 = buffer.ReadByte();
        Rsv1 = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 16 + 4;
    }
}
