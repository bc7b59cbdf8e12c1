/*
 * Serializes the exchange station's coin value table. It holds a robot id, three float timing
 * values, current and maximum silver and gold values, a level-4 limit and two mineral type bytes,
 * which Pack writes and UnPack reads in that one order.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;

/// <summary>
/// 兑换站金币价值表
/// ExchangeProMineralValueSync
/// </summary>
[Description("兑换站金币价值表  ExchangeProMineralValueSync")] 
public class S1BattleProto2023ExchangeProMineralValueSync : S1ProtoBase
{
    //exchangepro id, R13 B113
    [Description("exchangepro id, R13 B113")]
    public byte RobotId;
    //当前兑换用时
    [Description("当前兑换用时")]
    public float CurUseTime;
    //开始惩罚时间，24UC 15s
    [Description("开始惩罚时间，24UC 15s")]
    public float PunishTime;
    //最大惩罚时间。24UC 65s
    [Description("最大惩罚时间。24UC 65s")]
    public float PunishMaxTime;
    //当前银矿金币价值
    [Description("当前银矿金币价值")]
    public ushort SilverCurValue;
    //银矿最大金币价值
    [Description("银矿最大金币价值")]
    public ushort SilverMaxValue;
    //当前金矿金币价值
    [Description("当前金矿金币价值")]
    public ushort GoldCurValue;
    //金矿最大金币价值
    [Description("金矿最大金币价值")]
    public ushort GoldMaxValue;
    //4级兑换矿石等级限制
    [Description("4级兑换矿石等级限制")]
    public ushort Level4TimeLimit;
    //1:金2：银 其他：无
    [Description("1:金2：银 其他：无")]
    public byte Level4FirstMineralType;
    /// <summary>
    /// This is the last byte of the message, at offset 24, right after Level4FirstMineralType at
    /// 23.
    /// </summary>
    public byte Level4SecondMineralType;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.RobotId);
        // The three floats follow the one-byte id directly, at offsets 1, 5 and 9, with no
        // alignment padding.
        buffer.WriteFloat(this.CurUseTime);
        buffer.WriteFloat(this.PunishTime);
        buffer.WriteFloat(this.PunishMaxTime);
        // The four ushort coin values occupy offsets 13 to 20, then the ushort Level4TimeLimit
        // takes 21 to 22. Each value caps at 65535.
        buffer.WriteUShort(this.SilverCurValue);
        buffer.WriteUShort(this.SilverMaxValue);
        buffer.WriteUShort(this.GoldCurValue);
        buffer.WriteUShort(this.GoldMaxValue);
        buffer.WriteUShort(this.Level4TimeLimit);
        buffer.WriteByte(this.Level4FirstMineralType);
        buffer.WriteByte(this.Level4SecondMineralType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.RobotId = buffer.ReadByte();
        this.CurUseTime = buffer.ReadFloat();
        this.PunishTime = buffer.ReadFloat();
        this.PunishMaxTime = buffer.ReadFloat();
        this.SilverCurValue = buffer.ReadUShort();
        this.SilverMaxValue = buffer.ReadUShort();
        this.GoldCurValue = buffer.ReadUShort();
        this.GoldMaxValue = buffer.ReadUShort();
        this.Level4TimeLimit = buffer.ReadUShort();
        this.Level4FirstMineralType = buffer.ReadByte();
        this.Level4SecondMineralType = buffer.ReadByte();
        return this;
    }


    
    public override int GetSize()
    {
        // 25 = 1 + 3 × 4 (floats) + 5 × 2 (ushorts) + 1 + 1.
        return 25;
    }


}
