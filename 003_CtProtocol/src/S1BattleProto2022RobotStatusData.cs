/// <summary>
/// Robot status snapshot: electrical and power readings, signal strength, hardware id and shooter
/// angles, then three nested blocks (system status, UWB data, power switch state) and a 64-bit
/// timestamp. Pack and UnPack use the same order. UnPack creates new nested instances, while Pack
/// and GetSize need Status, Uwb and PowerState to be non-null. GetSize adds 57 fixed bytes (2 Hp, 4
/// × 4 readings, 4 energy, 4 × 4 gimbal/shooter, 1 Rssi, 4 HwId, 6 for three shorts, 8 timestamp)
/// to the nested sizes. With Status at its default reservedCount of 3 (41 bytes) and Uwb at 20,
/// that gives 118 plus PowerState's size.
/// </summary>
public class S1BattleProto2022RobotStatusData : S1ProtoBase
{
    public ushort Hp; //S1_Buff_Len_16;
    public float Voltage; //S1_Buff_Len_32;
    public float Current; //S1_Buff_Len_32;
    public float ChassisPower; //S1_Buff_Len_32;
    public float PowerBuffer; //S1_Buff_Len_32;
    public uint chassisTotalEnergy; //S12022BuffLen32;
    public float GimbalVoltage; //S1_Buff_Len_32;
    public float GimbalPower; //S1_Buff_Len_32;
    public float ShooterVoltage; //S1_Buff_Len_32;
    public float ShooterPower; //S1_Buff_Len_32;
    public byte Rssi; //S1_Buff_Len_8;
    public uint HwId; //S1_Buff_Len_32;
    public short ShooterPitch; //S1_Buff_Len_16;
    public short ShooterRoll; //S1_Buff_Len_16;
    public short ShooterYaw; //S1_Buff_Len_16;
    public S1BattleProto2022RobotSystemStatus Status;
    public S1BattleProto2022UwbData Uwb;
    public S1BattleProto2022PowerSwitchState PowerState;
    public ulong TimeStamp;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(Hp);
        buffer.WriteFloat(Voltage);
        buffer.WriteFloat(Current);
        buffer.WriteFloat(ChassisPower);
        buffer.WriteFloat(PowerBuffer);
        buffer.WriteUInt(chassisTotalEnergy);
        buffer.WriteFloat(GimbalVoltage);
        buffer.WriteFloat(GimbalPower);
        buffer.WriteFloat(ShooterVoltage);
        buffer.WriteFloat(ShooterPower);
        buffer.WriteByte(Rssi);
        buffer.WriteUInt(HwId);
        buffer.WriteShort(ShooterPitch);
        buffer.WriteShort(ShooterRoll);
        buffer.WriteShort(ShooterYaw);
        Status.Pack(buffer);
        Uwb.Pack(buffer);
        PowerState.Pack(buffer);
        buffer.WriteULong(TimeStamp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Hp = buffer.ReadUShort();
        Voltage = buffer.ReadFloat();
        Current = buffer.ReadFloat();
        ChassisPower = buffer.ReadFloat();
        PowerBuffer = buffer.ReadFloat();
        chassisTotalEnergy = buffer.ReadUInt();
        GimbalVoltage = buffer.ReadFloat();
        GimbalPower = buffer.ReadFloat();
        ShooterVoltage = buffer.ReadFloat();
        ShooterPower = buffer.ReadFloat();
        Rssi = buffer.ReadByte();
        HwId = buffer.ReadUInt();
        ShooterPitch = buffer.ReadShort();
        ShooterRoll = buffer.ReadShort();
        ShooterYaw = buffer.ReadShort();
        Status = new S1BattleProto2022RobotSystemStatus();
        Status.UnPack(null, buffer);
        Uwb = new S1BattleProto2022UwbData();
        Uwb.UnPack(null, buffer);
        PowerState = new S1BattleProto2022PowerSwitchState();
        PowerState.UnPack(null, buffer);
        TimeStamp = buffer.ReadULong();
        return this;
    }
    public override int GetSize()
    {
        return 2 + 4 * 4 + 4 + 4 * 4 + 1 + 4 + 6 + Status.GetSize() + Uwb.GetSize() + PowerState.GetSize() + 8;
    }
}
