/*
 * Encodes a target-position request for the arm: a position index, a 32-bit sequence number and
 * the module type/ID, written and read in that order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 科技核心机械臂目标点位下发控制
    /// </summary>
    [Description("科技核心机械臂目标点位下发控制")]
    public class S1BattleProto2022TechCorePosition : S1ProtoBase
    {
        /// <summary>
        /// Index into a set of target positions; it is carried as one unvalidated byte.
        /// </summary>
        public byte PositionIndex;
        public uint Seq;
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(PositionIndex);
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            PositionIndex = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 1 index byte + 4-byte Seq + 2 module bytes = 7.
            return 7;
        }
    }
}
