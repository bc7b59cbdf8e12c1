/*
 * Real-time capacitor measurement update as eight floats: the present voltage, output current and
 * recharging current, then the first voltage, elapsed measuring time, measured capacitance, and
 * the recharging and output energies. Pack and UnPack use exactly this order. Here
 * recharing_q_energy comes before output_q_energy, the reverse of
 * S1BattleProto2022RobotPushCAPInfo.
 */
using System.ComponentModel;

[Description("电容检测-实时推送-PushCAPRTInfo")]
public class S1BattleProto2022RobotPushCAPRTInfo : S1ProtoBase
{
    public float voltage;//S1Common.Buff_Len_32;
    public float output_current;//S1Common.Buff_Len_32;
    public float recharging_current;//S1Common.Buff_Len_32;
    public float voltage_first;//S1Common.Buff_Len_32;
    public float measure_time;//S1Common.Buff_Len_32;
    public float measure_cap;//S1Common.Buff_Len_32;
    public float recharing_q_energy;//S1Common.Buff_Len_32;
    public float output_q_energy;//S1Common.Buff_Len_32;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(voltage);
        buffer.WriteFloat(output_current);
        buffer.WriteFloat(recharging_current);
        buffer.WriteFloat(voltage_first);
        buffer.WriteFloat(measure_time);
        buffer.WriteFloat(measure_cap);
        buffer.WriteFloat(recharing_q_energy);
        buffer.WriteFloat(output_q_energy);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        voltage = buffer.ReadFloat();
        output_current = buffer.ReadFloat();
        recharging_current = buffer.ReadFloat();
        voltage_first = buffer.ReadFloat();
        measure_time = buffer.ReadFloat();
        measure_cap = buffer.ReadFloat();
        recharing_q_energy = buffer.ReadFloat();
        output_q_energy = buffer.ReadFloat();
        return this;
    }
    public override int GetSize()
    {
        // Eight 4-byte floats: 8 × 4 = 32.
        return 32;
    }
}
