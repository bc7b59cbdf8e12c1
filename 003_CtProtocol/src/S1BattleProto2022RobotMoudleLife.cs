/*
 * Armor or module life query: four one-byte ids and types, followed by a status string that is
 * written and read with a fixed length of 256. The 256 in Pack, UnPack and GetSize must stay
 * equal, or the layout shifts.
 */
using System.ComponentModel;

[Description("查询装甲寿命-RobotMoudleLife")]
public class S1BattleProto2022RobotMoudleLife : S1ProtoBase
{
    public byte ModuleId;//S1Common.Buff_Len_8;
    public byte ModuleType;//S1Common.Buff_Len_8;
    public byte AckModuleId;//S1Common.Buff_Len_8;
    public byte AckModuleType;//S1Common.Buff_Len_8;
    [Length("S1Common.Buff_Len_256")]
    public string status;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(AckModuleId);
        buffer.WriteByte(AckModuleType);
        buffer.WriteString(status, 256);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ModuleId = buffer.ReadByte();
        ModuleType = buffer.ReadByte();
        AckModuleId = buffer.ReadByte();
        AckModuleType = buffer.ReadByte();
        status = buffer.ReadString(256);
        return this;
    }
    public override int GetSize()
    {
        // 4 single bytes + 256 for status = 260.
        return 260;
    }
}
