/*
 * Battle-wide sync message: match progress, remaining time and a UTC value, then one embedded
 * S1BattleProto2022RobotDataSync, then a module id and type. RobotData is created together with
 * the instance, and UnPack fills that same object, passing the header through.
 */
using System.ComponentModel;
using System;

public class S1BattleProto2022RobotsDataSync : S1ProtoBase
{
    [Description("当前比赛状态")]
    public byte Progress; //S1Common.Buff_Len_8;
    [Description("剩余时间，从比赛开始倒计时")]
    public ushort TimeRemain; //S1Common.Buff_Len_16;
    [Description("机器人状态包")]
    public S1BattleProto2022RobotDataSync RobotData = new S1BattleProto2022RobotDataSync();
    [Description("UTC时间")]
    public uint Utc;//S1Common.Buff_Len_32;
    public byte ModuleId;//S1Common.Buff_Len_8;
    public byte ModuleType;//S1Common.Buff_Len_8;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Progress);
        buffer.WriteUShort(TimeRemain);
        // On the wire, Utc comes before RobotData, not after it as in the field declarations;
        // UnPack reads in this same order.
        buffer.WriteUInt(Utc);
        RobotData.Pack(buffer);
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Progress = buffer.ReadByte();
        TimeRemain = buffer.ReadUShort();
        Utc = buffer.ReadUInt();
        RobotData.UnPack(header, buffer);
        ModuleId = buffer.ReadByte();
        ModuleType = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        // 9 fixed bytes surround RobotData: 1 + 2 + 4 before it and 1 + 1 after it. With
        // RobotData's 73, the total is 82.
        return 1 + 2 + 4 + RobotData.GetSize()+1+1;
    }
}
