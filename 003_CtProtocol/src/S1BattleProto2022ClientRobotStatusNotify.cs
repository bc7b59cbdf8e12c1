/// <summary>
/// A robot's join/connection/survival state for the clients; the same layout as the S0 RobotStatusNotify.
/// </summary>
public class S1BattleProto2022ClientRobotStatusNotify : S1ProtoBase
{
    /// <summary>
    /// Wire offset 0, four bytes; the three state bytes that follow are at offsets 4 to 6.
    /// </summary>
    public int RobotUserId;
    public byte ConnState;
    public byte JoinState;
    public byte SurvivalState;
    /// <summary>
    /// A 4-byte int in the middle of the bytes, at offsets 7 to 10, so WifiWeak starts at offset
    /// 11.
    /// </summary>
    public int DeathSubState;
    public byte WifiWeak;
    public byte ModuleOnline;
    public byte BatteryLow;
    public byte IdConflict;
    public byte IsCanReliveByClient;

    /// <summary>
    /// Writes fields in declaration order; UnPack reads the same order, and a change to either must
    /// also change the other and GetSize.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(RobotUserId);
        buffer.WriteByte(ConnState);
        buffer.WriteByte(JoinState);
        buffer.WriteByte(SurvivalState);
        buffer.WriteInt(DeathSubState);
        buffer.WriteByte(WifiWeak);
        buffer.WriteByte(ModuleOnline);
        buffer.WriteByte(BatteryLow);
        buffer.WriteByte(IdConflict);
        buffer.WriteByte(IsCanReliveByClient);
    }

    /// <summary>
    /// The header is not used here; the method fills this object and returns it.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotUserId = buffer.ReadInt();
        ConnState = buffer.ReadByte();
        JoinState = buffer.ReadByte();
        SurvivalState = buffer.ReadByte();
        DeathSubState = buffer.ReadInt();
        WifiWeak = buffer.ReadByte();
        ModuleOnline = buffer.ReadByte();
        BatteryLow = buffer.ReadByte();
        IdConflict = buffer.ReadByte();
        IsCanReliveByClient = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Two ints plus eight bytes: 4 + 3 + 4 + 5 = 16.
        return 16;
    }
}
