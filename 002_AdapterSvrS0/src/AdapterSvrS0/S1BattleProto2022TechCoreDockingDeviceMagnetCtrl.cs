/*
 * Encodes an on/off command for the docking mechanism's magnet, followed by the module type and
 * ID, as three bytes in a fixed order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// Byte layout is identical to the docking-device control record; only the meaning of cmd
    /// differs, so the two records can be told apart only by their message type, not by their
    /// contents.
    /// </summary>
    public class S1BattleProto2022TechCoreDockingDeviceMagnetCtrl : S1ProtoBase
    {
        /// <summary>
        /// 0表断电,1上电
        /// </summary>
        [Description("0表断电,1上电")]
        public byte cmd;
        /// <summary>
        /// Module type and ID, written after cmd.
        /// </summary>
        public byte ModuleType;
        public byte ModuleID;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(cmd);
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            cmd = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // Three single-byte fields, 3 bytes in total.
            return 3;
        }
    }
}
