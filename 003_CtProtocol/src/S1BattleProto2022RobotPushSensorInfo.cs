/*
 * Raw capacitor sensor reading: voltage, output current and recharging current as floats, followed
 * by one status byte, packed and unpacked in that order.
 */
using System.ComponentModel;

[Description("电容检测-传感器数值-PushSensorInfo")]
public class S1BattleProto2022RobotPushSensorInfo : S1ProtoBase
{
    public float voltage;//S1Common.Buff_Len_32;
    public float output_current;//S1Common.Buff_Len_32;
    public float recharging_current;//S1Common.Buff_Len_32;
    public byte status;//S1Common.Buff_Len_8;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(voltage);
        buffer.WriteFloat(output_current);
        buffer.WriteFloat(recharging_current);
        buffer.WriteByte(status);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        voltage = buffer.ReadFloat();
        output_current = buffer.ReadFloat();
        recharging_current = buffer.ReadFloat();
        status = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        // Three 4-byte floats plus one byte: 3 × 4 + 1 = 13.
        return 13;
    }
}
