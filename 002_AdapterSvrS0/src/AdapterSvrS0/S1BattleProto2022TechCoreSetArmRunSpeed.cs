/*
 * Encodes a speed setting for the tech-core arm as a percentage byte, a 32-bit sequence number and
 * the module type/ID.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 0x3707 设置科技核心机械臂运行速度
    /// </summary>
    [Description("0x3707 设置科技核心机械臂运行速度")]
    public class S1BattleProto2022TechCoreSetArmRunSpeed : S1ProtoBase
    {
        /// <summary>
        /// 最大速度百分比的值
        /// </summary>
        [Description("最大速度百分比的值")]
        public byte Speed;
        /// <summary>
        /// Sequence number for this request; the Ack record uses the same layout, so the two can be
        /// matched by Seq.
        /// </summary>
        public uint Seq;
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(Speed);
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Speed = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 1 speed byte + 4-byte Seq + 2 module bytes = 7.
            return 7;
        }
    }
}
