/*
 * Carries frame-rate alert statistics: yellow and red warning counts, the last timestamp and
 * remaining match time for each colour, and the current alert level. Pack and UnPack traverse the
 * fields in the same order, and GetSize gives the fixed encoded length.
 */
using System;
using System.ComponentModel;
using Google.Protobuf;
using SelvaVel;

public class S1BattleProto2022ClientSeverFrameRateAlertNotify : S1ProtoBase
{
    [Description("黄色告警累计个数")]
    public Int32 yellowRateWarningCount;

    [Description("红色告警累计个数")]
    public Int32 redRateWarningCount;

    /// <summary>
    /// Timestamps are unsigned and go through WriteUInt and ReadUInt, unlike the signed counters
    /// beside them.
    /// </summary>
    [Description("最后一次黄色告警时间戳(秒)")]
    public UInt32 lastYellowTimestamp;

    [Description("最后一次红色告警时间戳(秒)")]
    public UInt32 lastRedTimestamp;

    [Description("最后一次黄色告警比赛剩余时间")]
    public Int32 lastYellowGameLeftTime;

    [Description("最后一次红色告警比赛剩余时间")]
    public Int32 lastRedGameLeftTime;

    [Description("当前告警等级:0绿 1黄 2红")]
    public byte currAlertLevel;


    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(yellowRateWarningCount);
        buffer.WriteInt(redRateWarningCount);
        buffer.WriteUInt(lastYellowTimestamp);
        buffer.WriteUInt(lastRedTimestamp);
        buffer.WriteInt(lastYellowGameLeftTime);
        buffer.WriteInt(lastRedGameLeftTime);
        buffer.WriteByte(currAlertLevel);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        yellowRateWarningCount = buffer.ReadInt();
        redRateWarningCount = buffer.ReadInt();
        lastYellowTimestamp = buffer.ReadUInt();
        lastRedTimestamp = buffer.ReadUInt();
        lastYellowGameLeftTime = buffer.ReadInt();
        lastRedGameLeftTime = buffer.ReadInt();
        currAlertLevel = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// Six four-byte integers plus one byte give 6 × 4 + 1 = 25, so any added or resized field must
    /// update this value.
    /// </summary>
    public override int GetSize()
    {
        return 25;
    }
}
