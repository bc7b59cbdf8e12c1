/*
 * Encodes an arm error and diagnostics report of eight 16-bit fields: the error code, loss rates,
 * currents, a magnet temperature and two reserved values. Pack and UnPack walk them in the same
 * fixed order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 科技核心机械臂报错内容上传
    /// </summary>
    [Description("科技核心机械臂报错内容上传")]
    public class S1BattleProto2023TechCoreErrorInfo : S1ProtoBase
    {
        /// <summary>
        /// 机械臂报错
        /// </summary>
        [Description("机械臂报错")]
        public ushort StackErrorCode;
        /// <summary>
        /// All fields except magnet_temperature are unsigned 16-bit values passed through without
        /// scaling.
        /// </summary>
        public ushort robotarm_lossrate;
        public ushort current_light;
        public ushort current_magnet;
        /// <summary>
        /// The only signed field, so readings below zero can be carried.
        /// </summary>
        public short magnet_temperature;
        public ushort reserved_2;
        public ushort reserved_3;
        public ushort io_download_loss_rate;

        /// <summary>
        /// Offsets follow field order at 2-byte steps: the error code at 0, robotarm_lossrate at 2,
        /// and so on up to io_download_loss_rate at 14.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUShort(StackErrorCode);
            buffer.WriteUShort(robotarm_lossrate);
            buffer.WriteUShort(current_light);
            buffer.WriteUShort(current_magnet);
            buffer.WriteShort(magnet_temperature);
            buffer.WriteUShort(reserved_2);
            buffer.WriteUShort(reserved_3);
            buffer.WriteUShort(io_download_loss_rate);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            StackErrorCode = buffer.ReadUShort();
            robotarm_lossrate = buffer.ReadUShort();
            current_light = buffer.ReadUShort();
            current_magnet = buffer.ReadUShort();
            magnet_temperature = buffer.ReadShort();
            reserved_2 = buffer.ReadUShort();
            reserved_3 = buffer.ReadUShort();
            io_download_loss_rate = buffer.ReadUShort();

            return this;
        }
        public override int GetSize()
        {
            // 8 fields × 2 bytes = 16.
            return 16;
        }
    }
}
