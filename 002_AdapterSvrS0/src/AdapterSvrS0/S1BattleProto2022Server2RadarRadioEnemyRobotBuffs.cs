/*
 * Serializes the opponents' per-robot buff and state table for the radar broadcast: five robots
 * (hero, engineer, infantry 3, infantry 4, sentry) each contribute the same five-field group. That
 * block is followed by the sentry's form byte and then one main-status byte per robot. Pack writes
 * and UnPack reads the groups in identical order, and GetSize returns the fixed total. The fields
 * are plain public values filled either by the caller before Pack or by UnPack.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 0x3750服务器给雷达广播需要的数据内容部分0A05,对方机器人增益状态
    /// </summary>
    [Description("0x3750服务器给雷达广播需要的数据内容部分0A05,对方机器人增益状态")]
    public class S1BattleProto2022Server2RadarRadioEnemyRobotBuffs : S1ProtoBase
    {
        /// <summary>
        /// 对方英雄机器人回血增益（百分比）
        /// </summary>
        [Description("对方英雄机器人回血增益（百分比）")]
        public byte HeroHealBuff;
        /// <summary>
        /// 对方英雄机器人射击热量冷却（每秒冷却值）
        /// </summary>
        [Description("对方英雄机器人射击热量冷却增益具体值（x/s）")]
        public ushort HeroHeatCoolBuff;
        /// <summary>
        /// 对方英雄机器人防御增益（百分比）
        /// </summary>
        [Description("对方英雄机器人防御增益（百分比）")]
        public byte HeroDefenseBuff;
        /// <summary>
        /// 对方英雄机器人负防御增益（百分比）
        /// </summary>
        [Description("对方英雄机器人负防御增益（百分比）")]
        public byte HeroNegativeDefenseBuff;
        /// <summary>
        /// 对方英雄机器人攻击增益（百分比）
        /// </summary>
        [Description("对方英雄机器人攻击增益（百分比）")]
        public ushort HeroAttackBuff;

        /// <summary>
        /// 对方工程机器人回血增益（百分比）
        /// </summary>
        [Description("对方工程机器人回血增益（百分比）")]
        public byte EngineerHealBuff;
        /// <summary>
        /// 对方工程机器人射击热量冷却（每秒冷却值）
        /// </summary>
        [Description("对方工程机器人射击热量冷却增益具体值（x/s）")]
        public ushort EngineerHeatCoolBuff;
        /// <summary>
        /// 对方工程机器人防御增益（百分比）
        /// </summary>
        [Description("对方工程机器人防御增益（百分比）")]
        public byte EngineerDefenseBuff;
        /// <summary>
        /// 对方工程机器人负防御增益（百分比）
        /// </summary>
        [Description("对方工程机器人负防御增益（百分比）")]
        public byte EngineerNegativeDefenseBuff;
        /// <summary>
        /// 对方工程机器人攻击增益（百分比）
        /// </summary>
        [Description("对方工程机器人攻击增益（百分比）")]
        public ushort EngineerAttackBuff;

        /// <summary>
        /// 对方3号步兵机器人回血增益（百分比）
        /// </summary>
        [Description("对方3号步兵机器人回血增益（百分比）")]
        public byte Infantry3HealBuff;
        /// <summary>
        /// 对方3号步兵机器人射击热量冷却（每秒冷却值）
        /// </summary>
        [Description("对方3号步兵机器人射击热量冷却增益具体值（x/s）")]
        public ushort Infantry3HeatCoolBuff;
        /// <summary>
        /// 对方3号步兵机器人防御增益（百分比）
        /// </summary>
        [Description("对方3号步兵机器人防御增益（百分比）")]
        public byte Infantry3DefenseBuff;
        /// <summary>
        /// 对方3号步兵机器人负防御增益（百分比）
        /// </summary>
        [Description("对方3号步兵机器人负防御增益（百分比）")]
        public byte Infantry3NegativeDefenseBuff;
        /// <summary>
        /// 对方3号步兵机器人攻击增益（百分比）
        /// </summary>
        [Description("对方3号步兵机器人攻击增益（百分比）")]
        public ushort Infantry3AttackBuff;

        /// <summary>
        /// 对方4号步兵机器人回血增益（百分比）
        /// </summary>
        [Description("对方4号步兵机器人回血增益（百分比）")]
        public byte Infantry4HealBuff;
        /// <summary>
        /// 对方4号步兵机器人射击热量冷却（每秒冷却值）
        /// </summary>
        [Description("对方4号步兵机器人射击热量冷却增益具体值（x/s）")]
        public ushort Infantry4HeatCoolBuff;
        /// <summary>
        /// 对方4号步兵机器人防御增益（百分比）
        /// </summary>
        [Description("对方4号步兵机器人防御增益（百分比）")]
        public byte Infantry4DefenseBuff;
        /// <summary>
        /// 对方4号步兵机器人负防御增益（百分比）
        /// </summary>
        [Description("对方4号步兵机器人负防御增益（百分比）")]
        public byte Infantry4NegativeDefenseBuff;
        /// <summary>
        /// 对方4号步兵机器人攻击增益（百分比）
        /// </summary>
        [Description("对方4号步兵机器人攻击增益（百分比）")]
        public ushort Infantry4AttackBuff;

        /// <summary>
        /// 对方哨兵机器人回血增益（百分比）
        /// </summary>
        [Description("对方哨兵机器人回血增益（百分比）")]
        public byte SentryHealBuff;
        /// <summary>
        /// 对方哨兵机器人射击热量冷却（每秒冷却值）
        /// </summary>
        [Description("对方哨兵机器人射击热量冷却增益具体值（x/s）")]
        public ushort SentryHeatCoolBuff;
        /// <summary>
        /// 对方哨兵机器人防御增益（百分比）
        /// </summary>
        [Description("对方哨兵机器人防御增益（百分比）")]
        public byte SentryDefenseBuff;
        /// <summary>
        /// 对方哨兵机器人负防御增益（百分比）
        /// </summary>
        [Description("对方哨兵机器人负防御增益（百分比）")]
        public byte SentryNegativeDefenseBuff;
        /// <summary>
        /// 对方哨兵机器人攻击增益（百分比）
        /// </summary>
        [Description("对方哨兵机器人攻击增益（百分比）")]
        public ushort SentryAttackBuff;
        /// <summary>
        /// 对方哨兵机器人当前姿态
        /// </summary>
        [Description("对方哨兵机器人当前姿态")]
        public byte SentryCurrentFormType;

        /// <summary>
        /// The five status bytes come after the sentry's form byte, at the very end of the record,
        /// so fields placed ahead of them keep their offsets; only the hero's description lists the
        /// codes, and the code does not check any status value.
        /// </summary>
        [Description("V1.4新增：对方英雄主要状态（0=存活 1=战亡 2=无敌且不虚弱 3=无敌且虚弱）")]
        public byte HeroRobotStatus;
        [Description("V1.4新增：对方工程主要状态")]
        public byte EngineerRobotStatus;
        [Description("V1.4新增：对方3号步兵主要状态")]
        public byte Infantry3RobotStatus;
        [Description("V1.4新增：对方4号步兵主要状态")]
        public byte Infantry4RobotStatus;
        [Description("V1.4新增：对方哨兵主要状态")]
        public byte SentryRobotStatus;

        /// <summary>
        /// Each robot group is 7 bytes: heal buff (1), heat-cooling value (2), defense (1),
        /// negative defense (1) and attack (2); the attack buff is 16 bits while the other
        /// percentage buffs are single bytes.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            // Hero group, offsets 0 to 6 of the record.
            buffer.WriteByte(HeroHealBuff);
            buffer.WriteUShort(HeroHeatCoolBuff);
            buffer.WriteByte(HeroDefenseBuff);
            buffer.WriteByte(HeroNegativeDefenseBuff);
            buffer.WriteUShort(HeroAttackBuff);

            // Engineer group, offsets 7 to 13, same 7-byte pattern as the hero.
            buffer.WriteByte(EngineerHealBuff);
            buffer.WriteUShort(EngineerHeatCoolBuff);
            buffer.WriteByte(EngineerDefenseBuff);
            buffer.WriteByte(EngineerNegativeDefenseBuff);
            buffer.WriteUShort(EngineerAttackBuff);

            // Infantry 3 group, offsets 14 to 20.
            buffer.WriteByte(Infantry3HealBuff);
            buffer.WriteUShort(Infantry3HeatCoolBuff);
            buffer.WriteByte(Infantry3DefenseBuff);
            buffer.WriteByte(Infantry3NegativeDefenseBuff);
            buffer.WriteUShort(Infantry3AttackBuff);

            // Infantry 4 group, offsets 21 to 27.
            buffer.WriteByte(Infantry4HealBuff);
            buffer.WriteUShort(Infantry4HeatCoolBuff);
            buffer.WriteByte(Infantry4DefenseBuff);
            buffer.WriteByte(Infantry4NegativeDefenseBuff);
            buffer.WriteUShort(Infantry4AttackBuff);

            // Sentry group, offsets 28 to 34.
            buffer.WriteByte(SentryHealBuff);
            buffer.WriteUShort(SentryHeatCoolBuff);
            buffer.WriteByte(SentryDefenseBuff);
            buffer.WriteByte(SentryNegativeDefenseBuff);
            buffer.WriteUShort(SentryAttackBuff);
            // Only the sentry has a form byte, at offset 35, which breaks the strict 7-byte
            // repetition; code that indexes the record by robot must treat it as a special case.
            buffer.WriteByte(SentryCurrentFormType);
            // Main-status bytes for hero, engineer, infantry 3, infantry 4 and sentry, in that
            // order, at offsets 36 to 40.
            buffer.WriteByte(HeroRobotStatus);
            buffer.WriteByte(EngineerRobotStatus);
            buffer.WriteByte(Infantry3RobotStatus);
            buffer.WriteByte(Infantry4RobotStatus);
            buffer.WriteByte(SentryRobotStatus);
        }
        /// <summary>
        /// Mirrors Pack field for field; the header is not used, so the buffer must be positioned
        /// at the hero's heal byte when this is called.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            HeroHealBuff = buffer.ReadByte();
            HeroHeatCoolBuff = buffer.ReadUShort();
            HeroDefenseBuff = buffer.ReadByte();
            HeroNegativeDefenseBuff = buffer.ReadByte();
            HeroAttackBuff = buffer.ReadUShort();

            EngineerHealBuff = buffer.ReadByte();
            EngineerHeatCoolBuff = buffer.ReadUShort();
            EngineerDefenseBuff = buffer.ReadByte();
            EngineerNegativeDefenseBuff = buffer.ReadByte();
            EngineerAttackBuff = buffer.ReadUShort();

            Infantry3HealBuff = buffer.ReadByte();
            Infantry3HeatCoolBuff = buffer.ReadUShort();
            Infantry3DefenseBuff = buffer.ReadByte();
            Infantry3NegativeDefenseBuff = buffer.ReadByte();
            Infantry3AttackBuff = buffer.ReadUShort();

            Infantry4HealBuff = buffer.ReadByte();
            Infantry4HeatCoolBuff = buffer.ReadUShort();
            Infantry4DefenseBuff = buffer.ReadByte();
            Infantry4NegativeDefenseBuff = buffer.ReadByte();
            Infantry4AttackBuff = buffer.ReadUShort();

            SentryHealBuff = buffer.ReadByte();
            SentryHeatCoolBuff = buffer.ReadUShort();
            SentryDefenseBuff = buffer.ReadByte();
            SentryNegativeDefenseBuff = buffer.ReadByte();
            SentryAttackBuff = buffer.ReadUShort();
            SentryCurrentFormType = buffer.ReadByte();
            // Status bytes are read last, matching their position at the tail of the record in
            // Pack.
            HeroRobotStatus = buffer.ReadByte();
            EngineerRobotStatus = buffer.ReadByte();
            Infantry3RobotStatus = buffer.ReadByte();
            Infantry4RobotStatus = buffer.ReadByte();
            SentryRobotStatus = buffer.ReadByte();

            // Returns the same instance after filling it, so the decoded object is this one rather
            // than a copy.
            return this;
        }
        public override int GetSize()
        {
            // 5 robots × 7 bytes = 35, plus 1 sentry form byte = 36, plus 5 status bytes = 41.
            return 41;
        }
    }
}
