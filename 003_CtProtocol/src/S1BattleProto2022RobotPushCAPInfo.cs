/*
 * Final result of a capacitor measurement as seven floats: first and final voltage, measuring
 * time, output and recharging energy, and the measured and checked capacitance. Pack and UnPack
 * share one fixed order. That order differs from the one in S1BattleProto2022RobotPushCAPRTInfo,
 * so the two layouts are not interchangeable.
 */
using System.ComponentModel;

[Description("电容检测-检测结果-PushCAPInfo")]
public class S1BattleProto2022RobotPushCAPInfo : S1ProtoBase
{
    public float voltage_first;//S1Common.Buff_Len_32;
    public float voltage_final;//S1Common.Buff_Len_32;
    public float measure_time;//S1Common.Buff_Len_32;
    public float output_q_energy;//S1Common.Buff_Len_32;
    public float recharing_q_energy;//S1Common.Buff_Len_32;
    public float measure_cap;//S1Common.Buff_Len_32;
    public float check_cap;//S1Common.Buff_Len_32;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(voltage_first);
        buffer.WriteFloat(voltage_final);
        buffer.WriteFloat(measure_time);
        buffer.WriteFloat(output_q_energy);
        buffer.WriteFloat(recharing_q_energy);
        buffer.WriteFloat(measure_cap);
        buffer.WriteFloat(check_cap);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        voltage_first = buffer.ReadFloat();
        voltage_final = buffer.ReadFloat();
        measure_time = buffer.ReadFloat();
        output_q_energy = buffer.ReadFloat();
        recharing_q_energy = buffer.ReadFloat();
        measure_cap = buffer.ReadFloat();
        check_cap = buffer.ReadFloat();
        return this;
    }
    public override int GetSize()
    {
        // Seven 4-byte floats: 7 × 4 = 28.
        return 28;
    }
}
