/*
 * Encodes the arm's reported real pose: six signed 32-bit values for X, Y, Z, pitch, roll and yaw,
 * then the last position-request sequence number it received and the module type/ID.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 上传真实位置坐标
    /// </summary>
    [Description("上传真实位置坐标")]
    public class S1BattleProto2022TechCoreRealPosition : S1ProtoBase
    {
        /// <summary>
        /// All six pose components are whole-number ints; any scaling to physical units is left to
        /// the code that produces or reads them.
        /// </summary>
        public int X;
        public int Y;
        public int Z;
        public int Pitch;
        public int Roll;
        public int Yaw;
        /// <summary>
        /// 机械臂收到的服务器下发的最新位置包序号
        /// </summary>
        [Description("机械臂收到的服务器下发的最新位置包序号")]
        public uint Seq;
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(X);
            buffer.WriteInt(Y);
            buffer.WriteInt(Z);
            buffer.WriteInt(Pitch);
            buffer.WriteInt(Roll);
            buffer.WriteInt(Yaw);
            // Seq is placed after the pose, at offset 24, and ties this report to the sequence
            // number of a position request.
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            X = buffer.ReadInt();
            Y = buffer.ReadInt();
            Z = buffer.ReadInt();
            Pitch = buffer.ReadInt();
            Roll = buffer.ReadInt();
            Yaw = buffer.ReadInt();
            Seq = buffer.ReadUInt();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 6 ints × 4 = 24, plus the 4-byte Seq = 28, plus 2 module bytes = 30.
            return 30;
        }
    }
}
