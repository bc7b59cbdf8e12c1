/*
 * Encodes the acknowledgement of a speed setting, using the same speed, Seq and module layout as
 * the request so that the echoed values can be compared field by field.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 0x3708 设置科技核心机械臂运行速度Ack
    /// </summary>
    [Description("0x3708 设置科技核心机械臂运行速度Ack")]
    public class S1BattleProto2022TechCoreSetArmRunSpeedAck : S1ProtoBase
    {
        /// <summary>
        /// 最大速度百分比的值
        /// </summary>
        [Description("最大速度百分比的值")]
        public byte Speed;
        /// <summary>
        /// Sequence number echoed back, used to pair this Ack with the request that carried the
        /// same Seq.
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
            // Same 7-byte layout as the request: 1 + 4 + 2.
            return 7;
        }
    }
}
