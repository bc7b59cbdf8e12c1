/*
 * Carries one robot's synchronized battle state: fixed scalars, then three float lists each
 * preceded on the wire by an int count, then six ushort limits. Pack and UnPack walk the fields in
 * the same order. S1BattleProto2022RobotsDataSync embeds this type on the wire between its Utc and
 * ModuleId fields, so any change to the order or widths here shifts everything after it in that
 * message.
 */
using System.ComponentModel;
using System.Collections.Generic;

public class S1BattleProto2022RobotDataSync : S1ProtoBase
{
    [Description("当前血量")]
    public int CurHp;
    [Description("总血量")]
    public int MaxHp;
    [Description("当前等级")]
    public byte Level;
    [Description("灯效掩码")]
    public uint LightEffectMask;
    /// <summary>
    /// Pack writes this count before ShooterHeats and uses it, not ShooterHeats.Count, so the
    /// caller must keep the two in step; the same holds for the other two count fields.
    /// </summary>
    [Description("发射机构热量")]
    public int ShooterHeatsCount;

    public List<float> ShooterHeats = new List<float>();
    [Description("发射机构热量上限")]
    public int ShooterHeatThresCount;

    public List<float> ShooterHeatThres = new List<float>();
    [Description("发射机构热量")]
    public int CurHeatCoolCount;

    public List<float> CurHeatCool = new List<float>();
    [Description("哨兵是否存活")]
    public ushort IsGuardAlive;
    [Description("基地的护盾值")]
    public ushort InventedShieldValue;
    [Description("最大功率上限")]
    public ushort FixPower;
    [Description("0号小枪口最大小枪口射速上限")]
    public ushort FixSamllShootSpeed1;
    [Description("最大大枪口射速上限")]
    public ushort FixBigShootSpeed;
    [Description("1号小枪最大小枪口射速上限")]
    public ushort FixSamllShootSpeed2;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(CurHp);
        buffer.WriteInt(MaxHp);
        buffer.WriteByte(Level);
        buffer.WriteUInt(LightEffectMask);
        // Each count is written as given. If a count is larger than its list, the list indexer
        // throws ArgumentOutOfRangeException; a count of zero or less writes no floats after it.
        buffer.WriteInt(ShooterHeatsCount);
        for (var i = 0; i < ShooterHeatsCount; i++)
        {
            buffer.WriteFloat(ShooterHeats[i]);
        }

        buffer.WriteInt(ShooterHeatThresCount);
        for (var i = 0; i < ShooterHeatThresCount; i++)
        {
            buffer.WriteFloat(ShooterHeatThres[i]);
        }

        buffer.WriteInt(CurHeatCoolCount);
        for (var i = 0; i < CurHeatCoolCount; i++)
        {
            buffer.WriteFloat(CurHeatCool[i]);
        }

        buffer.WriteUShort(IsGuardAlive);
        buffer.WriteUShort(InventedShieldValue);
        buffer.WriteUShort(FixPower);
        buffer.WriteUShort(FixSamllShootSpeed1);
        buffer.WriteUShort(FixBigShootSpeed);
        buffer.WriteUShort(FixSamllShootSpeed2);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        CurHp = buffer.ReadInt();
        MaxHp = buffer.ReadInt();
        Level = buffer.ReadByte();
        LightEffectMask = buffer.ReadUInt();
        // Floats are appended to the existing lists, so entries from an earlier UnPack on the same
        // instance stay in front; the count fields are simply overwritten.
        ShooterHeatsCount = buffer.ReadInt();
        for (var i = 0; i < ShooterHeatsCount; i++)
        {
            ShooterHeats.Add(buffer.ReadFloat());
        }

        ShooterHeatThresCount = buffer.ReadInt();
        for (var i = 0; i < ShooterHeatThresCount; i++)
        {
            ShooterHeatThres.Add(buffer.ReadFloat());
        }

        CurHeatCoolCount = buffer.ReadInt();
        for (var i = 0; i < CurHeatCoolCount; i++)
        {
            CurHeatCool.Add(buffer.ReadFloat());
        }

        IsGuardAlive = buffer.ReadUShort();
        InventedShieldValue = buffer.ReadUShort();
        FixPower = buffer.ReadUShort();
        FixSamllShootSpeed1 = buffer.ReadUShort();
        FixBigShootSpeed = buffer.ReadUShort();
        FixSamllShootSpeed2 = buffer.ReadUShort();
        return this;
    }
    public override int GetSize()
    {
        // Returns 73 regardless of the three counts. Of that, 37 bytes are the fixed fields (4 + 4
        // + 1 + 4, three 4-byte counts, six 2-byte ushorts), and the remaining 36 equal nine
        // 4-byte floats, for example three per list.
        return 73;
    }
}
