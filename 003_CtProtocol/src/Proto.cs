/// <summary>
/// 服务器给雷达广播需要的数据加密密钥
/// </summary>
[System.ComponentModel.Description("服务器给雷达广播需要的数据加密密钥")]
public class S1BattleProto2022Server2RadarRadioSecretKey : S1ProtoBase
{
    // 服务器给雷达广播需要的数据加密密钥
    public byte dataLen = (byte)6;
    // 密钥
    /// <summary>
    /// 密钥数据
    /// </summary>
    [System.ComponentModel.Description("密钥数据")]
    public System.Collections.Generic.List<byte> SecretKeyASCII = new System.Collections.Generic.List<byte>();

    // Pack
    public override void Pack(ByteBuffer buffer)
    {
        // The count byte goes first, and UnPack reads it back to learn how many key bytes follow.
        buffer.WriteByte(this.dataLen);
        // Writes exactly dataLen bytes. SecretKeyASCII must hold at least that many entries, or
        // the List indexer throws ArgumentOutOfRangeException.
        for (int i = 0; i < dataLen; i++)
        {
            // One byte per list entry, written as stored. Entries past dataLen are not sent.
            buffer.WriteByte(this.SecretKeyASCII[i]);
        }
    }

    // UnPack
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // The count comes from the wire and replaces the default of 6, so the key length on read
        // follows the sender.
        this.dataLen = buffer.ReadByte();
        // The loop bound is the byte just read, so between 0 and 255 key bytes are consumed.
        for (int i = 0; i < dataLen; i++)
        {
            // Add appends, so unpacking into an instance whose list already holds bytes keeps
            // those ahead of the new ones. A fresh instance ends with exactly dataLen entries.
            SecretKeyASCII.Add(buffer.ReadByte());
        }
        // Returns the same instance, filled in place.
        return this;
    }

    // len（我们实际定义的消息长度，不含这六个字节）
    public override int GetSize()
    {
        // 7 = 1 count byte + 6 key bytes, matching the default dataLen. The value is fixed and
        // does not change when dataLen differs.
        return 7;
    }
}

/// <summary>
/// 0x3750服务器给雷达广播需要的数据内容部分0A04,对方资源信息,即经济和占领情况
/// </summary>
[System.ComponentModel.Description("0x3750服务器给雷达广播需要的数据内容部分0A04,对方资源信息,即经济和占领情况")]
public class S1BattleProto2022Server2RadarRadioEnemyResource : S1ProtoBase
{
    //对方资源信息,即经济和占领情况
    /// <summary>
    /// 对方剩余金币数
    /// </summary>
    [System.ComponentModel.Description("对方剩余金币数")]
    public ushort LeftGold =0;
    /// <summary>
    /// 对方累计总金币数
    /// </summary>
    [System.ComponentModel.Description("对方累计总金币数")]
    public ushort TotalGold =0;
    /// <summary>
    /// 对方补给区占领状态
    /// </summary>
    [System.ComponentModel.Description("对方补给区占领状态")]
    public byte SupplyAreaStatus = 0;
    /// <summary>
    /// 对方中央高地的占领状态
    /// </summary>
    [System.ComponentModel.Description("对方中央高地的占领状态")]
    public byte CentralHighlandStatus = 0;
    /// <summary>
    /// 对方梯形高地的占领状态
    /// </summary>
    [System.ComponentModel.Description("对方梯形高地的占领状态")]
    public byte TrapezoidHighlandStatus =0;
    /// <summary>
    /// 对方堡垒增益点的占领状态
    /// </summary>
    [System.ComponentModel.Description("对方堡垒增益点的占领状态")]
    public byte FortressStatus =0;
    /// <summary>
    /// 对方前哨站增益点的占领状态
    /// </summary>
    [System.ComponentModel.Description("对方前哨站增益点的占领状态")]
    public byte OutpostStatus =0;
    /// <summary>
    /// 对方基地增益点的占领状态
    /// </summary>
    [System.ComponentModel.Description("对方基地增益点的占领状态")]
    public byte BaseBuffStatus =0;
    /// <summary>
    /// 对方侧飞坡前隧道状态
    /// </summary>
    [System.ComponentModel.Description("对方侧飞坡前隧道状态")]
    public byte EnemySidePreRampTunnelStatusl =0;
    /// <summary>
    /// 对方侧飞坡后隧道状态
    /// </summary>
    [System.ComponentModel.Description("对方侧飞坡后隧道状态")]
    public byte EnemySidePostRampTunnelStatus =0;
    /// <summary>
    /// 己方侧飞坡前隧道状态
    /// </summary>
    [System.ComponentModel.Description("己方侧飞坡前隧道状态")]
    public byte OurSidePreRampTunnelStatus=0;
    /// <summary>
    /// 己方侧飞坡后隧道状态
    /// </summary>
    [System.ComponentModel.Description("己方侧飞坡后隧道状态")]
    public byte OurSidePostRampTunnelStatus=0;
    /// <summary>
    /// 对方高地上部模块卡状态
    /// </summary>
    [System.ComponentModel.Description("对方高地上部模块卡状态")]
    public byte EnemyHighlandUpperModuleStatus=0;
    /// <summary>
    /// 对方飞坡上部模块卡状态
    /// </summary>
    [System.ComponentModel.Description("对方飞坡上部模块卡状态")]
    public byte EnemyRampUpperModuleStatus=0;
    /// <summary>
    /// 对方公路上部模块卡状态
    /// </summary>
    [System.ComponentModel.Description("对方公路上部模块卡状态")]
    public byte EnemyRoadUpperModuleStatus=0;
    // Pack
    public override void Pack(ByteBuffer buffer)
    {
        // Field order here defines the wire layout and must match UnPack line for line, since
        // nothing in the bytes marks which field is which. The two ushort values come first, at
        // offsets 0-3.
        buffer.WriteUShort(this.LeftGold);
        buffer.WriteUShort(this.TotalGold);
        // The thirteen status fields follow at one byte each, offsets 4 to 16.
        buffer.WriteByte(this.SupplyAreaStatus);
        buffer.WriteByte(this.CentralHighlandStatus);
        buffer.WriteByte(this.TrapezoidHighlandStatus);
        buffer.WriteByte(this.FortressStatus);
        buffer.WriteByte(this.OutpostStatus);
        buffer.WriteByte(this.BaseBuffStatus);
        buffer.WriteByte(this.EnemySidePreRampTunnelStatusl);
        buffer.WriteByte(this.EnemySidePostRampTunnelStatus);
        buffer.WriteByte(this.OurSidePreRampTunnelStatus);
        buffer.WriteByte(this.OurSidePostRampTunnelStatus);
        buffer.WriteByte(this.EnemyHighlandUpperModuleStatus);
        buffer.WriteByte(this.EnemyRampUpperModuleStatus);
        // The last byte sits at offset 16, which makes 17 bytes in total, matching GetSize.
        buffer.WriteByte(this.EnemyRoadUpperModuleStatus);
    }
    // UnPack
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Reads in exactly the order Pack writes. Adding, removing or reordering a field on one
        // side only shifts every later value.
        this.LeftGold=buffer.ReadUShort();
        this.TotalGold=buffer.ReadUShort();
        this.SupplyAreaStatus=buffer.ReadByte();
        this.CentralHighlandStatus=buffer.ReadByte();
        this.TrapezoidHighlandStatus=buffer.ReadByte();
        this.FortressStatus=buffer.ReadByte();
        this.OutpostStatus=buffer.ReadByte();
        this.BaseBuffStatus=buffer.ReadByte();
        this.EnemySidePreRampTunnelStatusl=buffer.ReadByte();
        this.EnemySidePostRampTunnelStatus=buffer.ReadByte();
        this.OurSidePreRampTunnelStatus=buffer.ReadByte();
        this.OurSidePostRampTunnelStatus=buffer.ReadByte();
        this.EnemyHighlandUpperModuleStatus=buffer.ReadByte();
        this.EnemyRampUpperModuleStatus=buffer.ReadByte();
        this.EnemyRoadUpperModuleStatus=buffer.ReadByte();
        // Returns the same instance, filled in place.
        return this;
    }
    // len（我们实际定义的消息长度，不含这六个字节）
    public override int GetSize()
    {
        // 17 = 2 ushort fields of 2 bytes each + 13 one-byte fields.
        return 17;
    }
}

/// <summary>
/// 0x3750服务器给雷达广播需要的数据内容部分0A05,对方机器人增益状态
/// </summary>
[System.ComponentModel.Description("0x3750服务器给雷达广播需要的数据内容部分0A05,对方机器人增益状态")]
public class S1BattleProto2022Server2RadarRadioEnemyRobotBuffs : S1ProtoBase
{
    //对方机器人增益状态
    #region 英雄增益/负增益区
    /// <summary>
    /// 对方英雄机器人回血增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方英雄机器人回血增益（百分比）")]
    public byte HeroHealBuff=0;
    /// <summary>
    /// 对方英雄机器人射击热量冷却增益具体值（x/s）
    /// </summary>
    [System.ComponentModel.Description("对方英雄机器人射击热量冷却增益具体值（x/s）")]
    public ushort HeroHeatCoolBuff=0;
    /// <summary>
    /// 对方英雄机器人防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方英雄机器人防御增益（百分比）")]
    public byte HeroDefenseBuff=0;
    /// <summary>
    /// 对方英雄机器人负防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方英雄机器人负防御增益（百分比）")]
    public byte HeroNegativeDefenseBuff=0;
    /// <summary>
    /// 对方英雄机器人攻击增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方英雄机器人攻击增益（百分比）")]
    public ushort HeroAttackBuff=0;
    #endregion
    #region 工程增益/负增益区
    /// <summary>
    /// 对方工程机器人回血增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方工程机器人回血增益（百分比）")]
    public byte EngineerHealBuff = 0;
    /// <summary>
    /// 对方工程机器人射击热量冷却增益具体值（x/s）
    /// </summary>
    [System.ComponentModel.Description("对方工程机器人射击热量冷却增益具体值（x/s）")]
    public ushort EngineerHeatCoolBuff = 0;
    /// <summary>
    /// 对方工程机器人防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方工程机器人防御增益（百分比）")]
    public byte EngineerDefenseBuff = 0;
    /// <summary>
    /// 对方工程机器人负防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方工程机器人负防御增益（百分比）")]
    public byte EngineerNegativeDefenseBuff = 0;
    /// <summary>
    /// 对方工程机器人攻击增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方工程机器人攻击增益（百分比）")]
    public ushort EngineerAttackBuff = 0;
    #endregion
    #region 3号步兵增益/负增益区
    /// <summary>
    /// 对方3号步兵机器人回血增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方3号步兵机器人回血增益（百分比）")]
    public byte Infantry3HealBuff=0;
    /// <summary>
    /// 对方3号步兵机器人射击热量冷却增益具体值（x/s）
    /// </summary>
    [System.ComponentModel.Description("对方3号步兵机器人射击热量冷却增益具体值（x/s）")]
    public ushort Infantry3HeatCoolBuff=0;
    /// <summary>
    /// 对方3号步兵机器人防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方3号步兵机器人防御增益（百分比）")]
    public byte Infantry3DefenseBuff=0;
    /// <summary>
    /// 对方3号步兵机器人负防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方3号步兵机器人负防御增益（百分比）")]
    public byte Infantry3NegativeDefenseBuff=0;
    /// <summary>
    /// 对方3号步兵机器人攻击增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方3号步兵机器人攻击增益（百分比）")]
    public ushort Infantry3AttackBuff=0;
    #endregion
    #region 4号步兵增益/负增益区
    /// <summary>
    /// 对方4号步兵机器人回血增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方4号步兵机器人回血增益（百分比）")]
    public byte Infantry4HealBuff=0;
    /// <summary>
    /// 对方4号步兵机器人射击热量冷却增益具体值（x/s）
    /// </summary>
    [System.ComponentModel.Description("对方4号步兵机器人射击热量冷却增益具体值（x/s）")]
    public ushort Infantry4HeatCoolBuff=0;
    /// <summary>
    /// 对方4号步兵机器人防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方4号步兵机器人防御增益（百分比）")]
    public byte Infantry4DefenseBuff=0;
    /// <summary>
    /// 对方4号步兵机器人负防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方4号步兵机器人负防御增益（百分比）")]
    public byte Infantry4NegativeDefenseBuff=0;
    /// <summary>
    /// 对方4号步兵机器人攻击增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方4号步兵机器人攻击增益（百分比）")]
    public ushort Infantry4AttackBuff=0;
    #endregion
    #region 哨兵增益/负增益区
    /// <summary>
    /// 对方哨兵机器人回血增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人回血增益（百分比）")]
    public byte SentryHealBuff=0;
    /// <summary>
    /// 对方哨兵机器人射击热量冷却增益具体值（x/s）
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人射击热量冷却增益具体值（x/s）")]
    public ushort SentryHeatCoolBuff=0;
    /// <summary>
    /// 对方哨兵机器人防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人防御增益（百分比）")]
    public byte SentryDefenseBuff=0;
    /// <summary>
    /// 对方哨兵机器人负防御增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人负防御增益（百分比）")]
    public byte SentryNegativeDefenseBuff=0;
    /// <summary>
    /// 对方哨兵机器人攻击增益（百分比）
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人攻击增益（百分比）")]
    public ushort SentryAttackBuff=0;
    #endregion
    #region 哨兵姿态增益区
    /// <summary>
    /// 对方哨兵机器人当前姿态
    /// </summary>
    [System.ComponentModel.Description("对方哨兵机器人当前姿态")]
    public byte SentryCurrentFormType=0;
    #endregion
    #region 机器人正常态
    /// <summary>
    /// V1.4新增：对方英雄主要状态（0=存活 1=战亡 2=无敌且不虚弱 3=无敌且虚弱）
    /// </summary>
    [System.ComponentModel.Description("V1.4新增：对方英雄主要状态（0=存活 1=战亡 2=无敌且不虚弱 3=无敌且虚弱）")]
    public byte HeroRobotStatus = 0;
    /// <summary>
    /// V1.4新增：对方工程主要状态
    /// </summary>
    [System.ComponentModel.Description("V1.4新增：对方工程主要状态")]
    public byte EngineerRobotStatus = 0;
    /// <summary>
    /// V1.4新增：对方3号步兵主要状态
    /// </summary>
    [System.ComponentModel.Description("V1.4新增：对方3号步兵主要状态")]
    public byte Infantry3RobotStatus = 0;
    /// <summary>
    /// V1.4新增：对方4号步兵主要状态
    /// </summary>
    [System.ComponentModel.Description("V1.4新增：对方4号步兵主要状态")]
    public byte Infantry4RobotStatus = 0;
    /// <summary>
    /// V1.4新增：对方哨兵主要状态
    /// </summary>
    [System.ComponentModel.Description("V1.4新增：对方哨兵主要状态")]
    public byte SentryRobotStatus = 0;
    #endregion
    // Pack
    public override void Pack(ByteBuffer buffer)
    {
        // Each of the five robots uses the same 7-byte group: heal byte, heat-cool ushort, defense
        // byte, negative-defense byte, attack ushort. The hero group takes offsets 0-6.
        buffer.WriteByte(this.HeroHealBuff);
        buffer.WriteUShort(this.HeroHeatCoolBuff);
        buffer.WriteByte(this.HeroDefenseBuff);
        buffer.WriteByte(this.HeroNegativeDefenseBuff);
        buffer.WriteUShort(this.HeroAttackBuff);
        // Engineer group at offsets 7-13, with the same field order as the hero group.
        buffer.WriteByte(this.EngineerHealBuff);
        buffer.WriteUShort(this.EngineerHeatCoolBuff);
        buffer.WriteByte(this.EngineerDefenseBuff);
        buffer.WriteByte(this.EngineerNegativeDefenseBuff);
        buffer.WriteUShort(this.EngineerAttackBuff);
        // Infantry 3 group at offsets 14-20.
        buffer.WriteByte(this.Infantry3HealBuff);
        buffer.WriteUShort(this.Infantry3HeatCoolBuff);
        buffer.WriteByte(this.Infantry3DefenseBuff);
        buffer.WriteByte(this.Infantry3NegativeDefenseBuff);
        buffer.WriteUShort(this.Infantry3AttackBuff);
        // Infantry 4 group at offsets 21-27.
        buffer.WriteByte(this.Infantry4HealBuff);
        buffer.WriteUShort(this.Infantry4HeatCoolBuff);
        buffer.WriteByte(this.Infantry4DefenseBuff);
        buffer.WriteByte(this.Infantry4NegativeDefenseBuff);
        buffer.WriteUShort(this.Infantry4AttackBuff);
        // Sentry group at offsets 28-34.
        buffer.WriteByte(this.SentryHealBuff);
        buffer.WriteUShort(this.SentryHeatCoolBuff);
        buffer.WriteByte(this.SentryDefenseBuff);
        buffer.WriteByte(this.SentryNegativeDefenseBuff);
        buffer.WriteUShort(this.SentryAttackBuff);
        // A single form-type byte at offset 35, after all the buff groups.
        buffer.WriteByte(this.SentryCurrentFormType);
        // Five status bytes at offsets 36-40, in the same robot order as the buff groups. They end
        // the message.
        buffer.WriteByte(this.HeroRobotStatus);
        buffer.WriteByte(this.EngineerRobotStatus);
        buffer.WriteByte(this.Infantry3RobotStatus);
        buffer.WriteByte(this.Infantry4RobotStatus);
        buffer.WriteByte(this.SentryRobotStatus);
    }
    // UnPack
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // The reads mirror Pack exactly, ushort fields included, with the same offsets. Reading a
        // ushort as a byte, or the reverse, would shift every later field.
        this.HeroHealBuff=buffer.ReadByte();
        this.HeroHeatCoolBuff=buffer.ReadUShort();
        this.HeroDefenseBuff=buffer.ReadByte();
        this.HeroNegativeDefenseBuff=buffer.ReadByte();
        this.HeroAttackBuff=buffer.ReadUShort();
        this.EngineerHealBuff=buffer.ReadByte();
        this.EngineerHeatCoolBuff=buffer.ReadUShort();
        this.EngineerDefenseBuff=buffer.ReadByte();
        this.EngineerNegativeDefenseBuff=buffer.ReadByte();
        this.EngineerAttackBuff=buffer.ReadUShort();
        this.Infantry3HealBuff=buffer.ReadByte();
        this.Infantry3HeatCoolBuff=buffer.ReadUShort();
        this.Infantry3DefenseBuff=buffer.ReadByte();
        this.Infantry3NegativeDefenseBuff=buffer.ReadByte();
        this.Infantry3AttackBuff=buffer.ReadUShort();
        this.Infantry4HealBuff=buffer.ReadByte();
        this.Infantry4HeatCoolBuff=buffer.ReadUShort();
        this.Infantry4DefenseBuff=buffer.ReadByte();
        this.Infantry4NegativeDefenseBuff=buffer.ReadByte();
        this.Infantry4AttackBuff=buffer.ReadUShort();
        this.SentryHealBuff=buffer.ReadByte();
        this.SentryHeatCoolBuff=buffer.ReadUShort();
        this.SentryDefenseBuff=buffer.ReadByte();
        this.SentryNegativeDefenseBuff=buffer.ReadByte();
        this.SentryAttackBuff=buffer.ReadUShort();
        this.SentryCurrentFormType=buffer.ReadByte();
        // The status bytes are read last, after the form type, matching the order in Pack.
        this.HeroRobotStatus = buffer.ReadByte();
        this.EngineerRobotStatus = buffer.ReadByte();
        this.Infantry3RobotStatus = buffer.ReadByte();
        this.Infantry4RobotStatus = buffer.ReadByte();
        this.SentryRobotStatus = buffer.ReadByte();
        // Returns the same instance, filled in place.
        return this;
    }
    // len（我们实际定义的消息长度，不含这六个字节）
    public override int GetSize()
    {
        // 41 = 5 groups of 7 bytes (three one-byte and two ushort fields each) + 1 form byte + 5
        // status bytes.
        return 41;
    }
}
