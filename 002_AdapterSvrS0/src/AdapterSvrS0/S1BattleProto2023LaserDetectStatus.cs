/*
 * Encodes a laser-detection event: a trigger flag byte, the trigger-area byte and a 64-bit
 * timestamp, in that order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    public class S1BattleProto2023LaserDetectStatus : S1ProtoBase
    {
        /// <summary>
        /// 是否触发
        /// </summary>
        [Description("是否触发")]
        public byte isTrigger;
        /// <summary>
        /// 触发设置区域
        /// </summary>
        [Description("触发设置区域")]
        public byte tiggerSetArea;
        /// <summary>
        /// 时间戳
        /// </summary>
        [Description("时间戳")]
        public ulong timeStamp;
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(isTrigger);
            buffer.WriteByte(tiggerSetArea);
            // The timestamp is an unsigned 64-bit value at offset 2; its unit and epoch are left
            // to the producer.
            buffer.WriteULong(timeStamp);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            isTrigger = buffer.ReadByte();
            tiggerSetArea = buffer.ReadByte();
            timeStamp = buffer.ReadULong();

            return this;
        }
        public override int GetSize()
        {
            // 1 flag byte + 1 area byte + 8-byte timestamp = 10.
            return 10;
        }
    }
}
