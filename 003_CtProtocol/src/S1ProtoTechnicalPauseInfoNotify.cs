/*
 * Serializes the technical-pause state in one fixed order shared by Pack and UnPack. It holds the
 * pause type and initiating side, the remaining short and long pause counts for red and blue, the
 * elapsed pause duration in milliseconds and the per-format pause limits.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;
public class S1ProtoTechnicalPauseInfoNotify : S1ProtoBase
{

    //当前暂停时间类型 0：未暂停 1：官方技术暂停中,不计时；2：2分钟暂停中；3：3分钟暂停中
    [Description("当前暂停时间类型 0：未暂停 1：官方技术暂停中,不计时；2：2分钟暂停中；3：3分钟暂停中")]
    public byte PauseTimeType;
    //当前暂停的发起方：0红，1蓝，2官方
    [Description("当前暂停的发起方：0红，1蓝，2官方")]
    public byte PauseSide;
    //红方剩余2min暂停次数
    [Description("红方剩余2min暂停次数")]
    public byte RedShortPauseLeftCount;
    //红方剩余3min暂停次数
    [Description("红方剩余3min暂停次数")]
    public byte RedLongPauseLeftCount;
    //蓝方剩余2min暂停次数
    [Description("蓝方剩余2min暂停次数")]
    public byte BlueShortPauseLeftCount;
    //蓝方剩余3min暂停次数
    [Description("蓝方剩余3min暂停次数")]
    public byte BlueLongPauseLeftCount;
    //正向计时暂停的时长(ms)
    [Description("正向计时暂停的时长(ms)")]
    public uint PausedDuration;
    //当前此赛制下，2min暂停次数上限,当前未连接流程系统，默认-1
    [Description("当前此赛制下，2min暂停次数上限,当前未连接流程系统，默认-1")]
    public short ShortPauseMax;
    //当前此赛制下，3min暂停次数上限，当前未连接流程系统，默认-1
    [Description("当前此赛制下，3min暂停次数上限，当前未连接流程系统，默认-1")]
    public short LongPauseMax;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.PauseTimeType);
        buffer.WriteByte(this.PauseSide);
        // The remaining counts are single unsigned bytes, so they cannot go negative on the wire,
        // while the limits written below are signed.
        buffer.WriteByte(this.RedShortPauseLeftCount);
        buffer.WriteByte(this.RedLongPauseLeftCount);
        buffer.WriteByte(this.BlueShortPauseLeftCount);
        buffer.WriteByte(this.BlueLongPauseLeftCount);
        // PausedDuration is a uint at offsets 6 to 9. Counted in milliseconds, it reaches about
        // 49.7 days before wrapping.
        buffer.WriteUInt(this.PausedDuration);
        // The limits are signed shorts at offsets 10 to 13, which lets the -1 default given in
        // their description fit.
        buffer.WriteShort(this.ShortPauseMax);
        buffer.WriteShort(this.LongPauseMax);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.PauseTimeType = buffer.ReadByte();
        this.PauseSide = buffer.ReadByte();
        this.RedShortPauseLeftCount = buffer.ReadByte();
        this.RedLongPauseLeftCount = buffer.ReadByte();
        this.BlueShortPauseLeftCount = buffer.ReadByte();
        this.BlueLongPauseLeftCount = buffer.ReadByte();
        this.PausedDuration = buffer.ReadUInt();

        this.ShortPauseMax = buffer.ReadShort();
        this.LongPauseMax= buffer.ReadShort();
        return this;
    }

    public override int GetSize()
    {
        // 14 = 6 one-byte fields + 4 (uint) + 2 × 2 (shorts).
        return 14;
    }



}
