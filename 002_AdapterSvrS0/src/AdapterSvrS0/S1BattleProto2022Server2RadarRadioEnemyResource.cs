/*
 * Serializes one opponent-resource record for the radar broadcast: two 16-bit gold counters
 * followed by thirteen single-byte status flags for areas, buff points, tunnels and module cards.
 * Pack and UnPack walk the fields in exactly the same order, so a record packed here and unpacked
 * elsewhere lines up field for field. GetSize reports the fixed length of that layout, and nothing
 * else in the class depends on call order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 0x3750服务器给雷达广播需要的数据内容部分0A04,对方资源信息,即经济和占领情况
    /// </summary>
    [Description("0x3750服务器给雷达广播需要的数据内容部分0A04,对方资源信息,即经济和占领情况")]
    public class S1BattleProto2022Server2RadarRadioEnemyResource : S1ProtoBase
    {
        /// <summary>
        /// 对方剩余金币数
        /// </summary>
        [Description("对方剩余金币数")]
        public ushort LeftGold;

        /// <summary>
        /// 对方累计总金币数
        /// </summary>
        [Description("对方累计总金币数")]
        public ushort TotalGold;

        /// <summary>
        /// 对方补给区占领状态
        /// </summary>
        [Description("对方补给区占领状态")]
        public byte SupplyAreaStatus;

        /// <summary>
        /// 对方中央高地的占领状态
        /// </summary>
        [Description("对方中央高地的占领状态")]
        public byte CentralHighlandStatus;

        /// <summary>
        /// 对方梯形高地的占领状态
        /// </summary>
        [Description("对方梯形高地的占领状态")]
        public byte TrapezoidHighlandStatus;

        /// <summary>
        /// 对方堡垒增益点的占领状态
        /// </summary>
        [Description("对方堡垒增益点的占领状态")]
        public byte FortressStatus;

        /// <summary>
        /// 对方前哨站增益点的占领状态
        /// </summary>
        [Description("对方前哨站增益点的占领状态")]
        public byte OutpostStatus;

        /// <summary>
        /// 对方基地增益点的占领状态
        /// </summary>
        [Description("对方基地增益点的占领状态")]
        public byte BaseBuffStatus;

        /// <summary>
        /// 对方侧飞坡前隧道状态
        /// </summary>
        [Description("对方侧飞坡前隧道状态")]
        public byte EnemySidePreRampTunnelStatusl;
        /// <summary>
        /// 对方侧飞坡后隧道状态
        /// </summary>
        [Description("对方侧飞坡后隧道状态")]
        public byte EnemySidePostRampTunnelStatus;
        /// <summary>
        /// 己方侧飞坡前隧道状态
        /// </summary>
        [Description("己方侧飞坡前隧道状态")]
        public byte OurSidePreRampTunnelStatus;
        /// <summary>
        /// 己方侧飞坡后隧道状态
        /// </summary>
        [Description("己方侧飞坡后隧道状态")]
        public byte OurSidePostRampTunnelStatus;
        /// <summary>
        /// 对方高地上部模块卡状态
        /// </summary>
        [Description("对方高地上部模块卡状态")]
        public byte EnemyHighlandUpperModuleStatus;
        /// <summary>
        /// 对方飞坡上部模块卡状态
        /// </summary>
        [Description("对方飞坡上部模块卡状态")]
        public byte EnemyRampUpperModuleStatus;
        /// <summary>
        /// 对方公路上部模块卡状态
        /// </summary>
        [Description("对方公路上部模块卡状态")]
        public byte EnemyRoadUpperModuleStatus;
        /// <summary>
        /// Writes the record in declaration order; any field added, removed or reordered here must
        /// be changed identically in UnPack and reflected in GetSize.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            // The two gold counters are 16 bits each, so gold values above 65535 cannot be carried
            // and must be limited before they are stored.
            buffer.WriteUShort(LeftGold);
            buffer.WriteUShort(TotalGold);
            // From here on every field is one byte, passed through as a raw status code with no
            // range check.
            buffer.WriteByte(SupplyAreaStatus);
            buffer.WriteByte(CentralHighlandStatus);
            buffer.WriteByte(TrapezoidHighlandStatus);
            buffer.WriteByte(FortressStatus);
            buffer.WriteByte(OutpostStatus);
            buffer.WriteByte(BaseBuffStatus);
            // The field name ends in a stray "l"; it is used as spelled, so renaming it means
            // updating both Pack and UnPack.
            buffer.WriteByte(EnemySidePreRampTunnelStatusl);
            buffer.WriteByte(EnemySidePostRampTunnelStatus);
            buffer.WriteByte(OurSidePreRampTunnelStatus);
            buffer.WriteByte(OurSidePostRampTunnelStatus);
            buffer.WriteByte(EnemyHighlandUpperModuleStatus);
            buffer.WriteByte(EnemyRampUpperModuleStatus);
            buffer.WriteByte(EnemyRoadUpperModuleStatus);
        }
        /// <summary>
        /// Reads the fields back in the same order Pack wrote them; the header argument is not
        /// consulted, so the buffer must already be positioned at the first gold counter.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            LeftGold = buffer.ReadUShort();
            TotalGold = buffer.ReadUShort();
            SupplyAreaStatus = buffer.ReadByte();
            CentralHighlandStatus = buffer.ReadByte();
            TrapezoidHighlandStatus = buffer.ReadByte();
            FortressStatus = buffer.ReadByte();
            OutpostStatus = buffer.ReadByte();
            BaseBuffStatus = buffer.ReadByte();
            EnemySidePreRampTunnelStatusl = buffer.ReadByte();
            EnemySidePostRampTunnelStatus = buffer.ReadByte();
            OurSidePreRampTunnelStatus = buffer.ReadByte();
            OurSidePostRampTunnelStatus = buffer.ReadByte();
            EnemyHighlandUpperModuleStatus = buffer.ReadByte();
            EnemyRampUpperModuleStatus = buffer.ReadByte();
            EnemyRoadUpperModuleStatus = buffer.ReadByte();

            // Returns this same instance, now filled, so callers can use the result of UnPack
            // directly as the decoded object.
            return this;
        }
        public override int GetSize()
        {
            // Fixed length: 2 gold fields × 2 bytes + 13 status bytes = 4 + 13 = 17.
            return 17;
        }
    }
}
