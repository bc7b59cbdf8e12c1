/*
 * Encodes the laser-detection module's trigger-area setting as one byte, written and read
 * unchanged.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    public class S1BattleProto2023LaserDetectSetting : S1ProtoBase
    {
        /// <summary>
        /// 触发设置区域
        /// </summary>
        [Description("触发设置区域")]
        public byte tiggerSetArea;
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(tiggerSetArea);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            tiggerSetArea = buffer.ReadByte();

            return this;
        }
        public override int GetSize()
        {
            // One byte, so GetSize is 1.
            return 1;
        }
    }
}
