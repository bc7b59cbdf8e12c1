/*
 * Carries a sentry's planned route as an intention code, a start point and two offset lists, each
 * list prefixed on the wire by its ushort count; Pack and UnPack share this order.
 */
using SelvaVel;
using System.Collections.Generic;
using System.ComponentModel;

[Description("哨兵路径规划轨迹信息")]
public class S1BattleProto2023ClientGuardPathPlanInfo : S1ProtoBase
{
    [Description("哨兵意图信息  1:到目标点攻击 2:到目标点防守 3:移动到目标点")]
    public byte Intention;

    [Description("初始点坐标x(分米)")]
    public ushort StartPosX;

    [Description("初始点坐标y(分米)")]
    public ushort StartPosY;

    [Description("坐标偏移量X的个数")]
    public ushort OffsetXListNum = 49;

    [Description("相对初始点坐标x的增量(分米)")]
    public List<sbyte> OffsetX = new List<sbyte>();

    [Description("坐标偏移量Y的个数")]
    public ushort OffsetYListNum = 49;

    [Description("相对初始点坐标y的增量(分米)")]
    public List<sbyte> OffsetY = new List<sbyte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Intention);
        buffer.WriteUShort(StartPosX);
        buffer.WriteUShort(StartPosY);
        buffer.WriteUShort(OffsetXListNum);
        // The loop trusts OffsetXListNum rather than OffsetX.Count, so the list must hold at least
        // that many entries before Pack is called.
        for (int i = 0; i < OffsetXListNum; ++i)
        {
            buffer.WriteSByte(OffsetX[i]);
        }
        buffer.WriteUShort(OffsetYListNum);
        for (int i = 0; i < OffsetYListNum; ++i)
        {
            buffer.WriteSByte(OffsetY[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Intention = buffer.ReadByte();
        StartPosX = buffer.ReadUShort();
        StartPosY = buffer.ReadUShort();
        OffsetXListNum = buffer.ReadUShort();
        for (int i = 0; i < OffsetXListNum; ++i)
        {
            // Entries read here are appended to the existing list, so only a list that starts out
            // empty ends up holding exactly the count just read.
            OffsetX.Add(buffer.ReadSByte());
        }
        OffsetYListNum = buffer.ReadUShort();
        for (int i = 0; i < OffsetYListNum; ++i)
        {
            OffsetY.Add(buffer.ReadSByte());
        }

        return this;
    }

    public override int GetSize()
    {
        // This total holds for the default counts: 1 + 2 + 2 + 2 + 49 + 2 + 49 = 107.
        return 107;
    }
}
