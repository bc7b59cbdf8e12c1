/*
 * Acknowledgement for a capacitor check-in query: six float measurements followed by two uint
 * fields, date and time. Pack and UnPack handle them in declaration order with no counts or
 * variable parts, so the length is fixed.
 */
using System.ComponentModel;

[Description("电容检测-检录电容的ack-GetCheckCapAck")]
public class S1BattleProto2022RobotGetCheckCapAck : S1ProtoBase
{
    public float checked_cap;//S1Common.Buff_Len_32;
    public float voltage_first;//S1Common.Buff_Len_32;
    public float voltage_final;//S1Common.Buff_Len_32;
    public float measure_time;//S1Common.Buff_Len_32;
    public float output_q_energy;//S1Common.Buff_Len_32;
    public float recharing_q_energy;//S1Common.Buff_Len_32;
    /// <summary>
    /// date and time are passed through as raw uints; nothing here interprets them.
    /// </summary>
    public uint date;//S1Common.Buff_Len_32;
    public uint time;//S1Common.Buff_Len_32;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(checked_cap);
        buffer.WriteFloat(voltage_first);
        buffer.WriteFloat(voltage_final);
        buffer.WriteFloat(measure_time);
        buffer.WriteFloat(output_q_energy);
        buffer.WriteFloat(recharing_q_energy);
        buffer.WriteUInt(date);
        buffer.WriteUInt(time);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        checked_cap = buffer.ReadFloat();
        voltage_first = buffer.ReadFloat();
        voltage_final = buffer.ReadFloat();
        measure_time = buffer.ReadFloat();
        output_q_energy = buffer.ReadFloat();
        recharing_q_energy = buffer.ReadFloat();
        date = buffer.ReadUInt();
        time = buffer.ReadUInt();
        return this;
    }
    public override int GetSize()
    {
        // Six 4-byte floats plus two 4-byte uints: 6 × 4 + 2 × 4 = 32.
        return 32;
    }
}
