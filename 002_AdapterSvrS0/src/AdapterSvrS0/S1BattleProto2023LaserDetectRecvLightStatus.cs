/*
 * Encodes the laser-detection module's reply on its receive-light threshold: the current threshold
 * followed by a one-byte result code.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    public class S1BattleProto2023LaserDetectRecvLightStatus : S1ProtoBase
    {
        /// <summary>
        /// 当前激光检测模块接收灯珠的阈值，0-3300（对应0-3.3V）
        /// </summary>
        [Description("当前激光检测模块接收灯珠的阈值，0-3300（对应0-3.3V）")]
        public uint tiggerThresholder;
        /// <summary>
        /// Result code placed after the threshold; the description lists 0 as normal and 1 to 3 as
        /// failures, and the code stores the byte without checking it.
        /// </summary>
        [Description("配置状态,0正常,1数据长度异常,2阈值超出范围,3写入失败")]
        public byte res;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUInt(tiggerThresholder);
            buffer.WriteByte(res);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            tiggerThresholder = buffer.ReadUInt();
            res = buffer.ReadByte();
            return this;
        }
        public override int GetSize()
        {
            // 4-byte threshold + 1 result byte = 5.
            return 5;
        }
    }
}
