/*
 * Encodes the arm's acknowledgement: the last command it received and the one it is running, then
 * the sequence number and module type/ID. It uses the same layout as the command record minus its
 * two reserved bytes.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 科技核心机械臂控制指令Ack
    /// </summary>
    [Description("科技核心机械臂控制指令Ack")]
    public class S1BattleProto2022TechCoreCtrCMDAck : S1ProtoBase
    {
        /// <summary>
        /// 机械臂最后一次收到的cmd
        /// </summary>
        [Description("机械臂最后一次收到的cmd")]
        public byte LastRecvedCmd;
        /// <summary>
        /// 机械臂正在执行的cmd；0代表不在执行
        /// </summary>
        [Description("机械臂正在执行的cmd；0代表不在执行")]
        public byte RunningCmd;
        /// <summary>
        /// Sequence number echoed in the acknowledgement, letting a receiver pair this Ack with the
        /// command record that carries the same Seq field.
        /// </summary>
        public uint Seq;
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            // The two command bytes come first, so Seq sits at offset 2 here rather than at offset
            // 3 as in the command record.
            buffer.WriteByte(LastRecvedCmd);
            buffer.WriteByte(RunningCmd);
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            LastRecvedCmd = buffer.ReadByte();
            RunningCmd = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 2 command bytes + 4-byte Seq + 2 module bytes = 8.
            return 8;
        }
    }
}
