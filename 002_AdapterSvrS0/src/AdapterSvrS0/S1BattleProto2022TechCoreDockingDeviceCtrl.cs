/*
 * Encodes a control request for the docking mechanism as three bytes: the cmd code, then the
 * module type and ID, packed and unpacked in that order.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 末端对接结构控制
    /// </summary>
    [Description("末端对接结构控制")]
    public class S1BattleProto2022TechCoreDockingDeviceCtrl : S1ProtoBase
    {
        /// <summary>
        /// 0表示不操作，1 复位，2表示零点标定(自检)
        /// </summary>
        [Description("0表示不操作，1 复位，2表示零点标定(自检)")]
        public byte cmd;
        /// <summary>
        /// Module type and ID follow cmd, matching the trailing module pair used by the other
        /// tech-core records in this document.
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
