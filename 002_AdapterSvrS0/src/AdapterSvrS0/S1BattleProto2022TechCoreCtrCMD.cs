/*
 * Encodes a command for the tech-core arm as three single bytes, a 32-bit sequence number and a
 * module type/ID pair, written and read back in that order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 科技核心控制机械臂指令
    /// </summary>
    [Description("科技核心控制机械臂指令")]
    public class S1BattleProto2022TechCoreCtrCMD : S1ProtoBase
    {
        public byte Command;
        public byte Reserved1;
        public byte Reserved2;
        /// <summary>
        /// Sequence number of the command; the matching Ack record carries the same field.
        /// </summary>
        public uint Seq;
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(Command);
            buffer.WriteByte(Reserved1);
            buffer.WriteByte(Reserved2);
            // The 4-byte sequence starts at offset 3, right after the command byte and the two
            // reserved bytes.
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Command = buffer.ReadByte();
            Reserved1 = buffer.ReadByte();
            Reserved2 = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 3 single bytes + 4-byte Seq + 2 module bytes = 9.
            return 9;
        }
    }
}
