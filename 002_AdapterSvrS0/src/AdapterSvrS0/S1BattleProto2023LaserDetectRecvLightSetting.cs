/*
 * Encodes the receive-light threshold setting for the laser-detection module as a single unsigned
 * 32-bit value.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// Only one 4-byte field; the status record adds a result byte after the same value.
    /// </summary>
    public class S1BattleProto2023LaserDetectRecvLightSetting : S1ProtoBase
    {
        /// <summary>
        /// 设置激光检测模块接收灯珠的阈值，0-3300（对应0-3.3V）
        /// </summary>
        [Description("设置激光检测模块接收灯珠的阈值，0-3300（对应0-3.3V）")]
        public uint tiggerThresholder;
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUInt(tiggerThresholder);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            // Reads the threshold as is; the documented 0 to 3300 range is not enforced.
            tiggerThresholder = buffer.ReadUInt();
            return this;
        }
        public override int GetSize()
        {
            // A single uint, 4 bytes.
            return 4;
        }
    }
}
