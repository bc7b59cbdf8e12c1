using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// IR Module ID
    /// </summary>
    public enum ir_module_id_t
    {
        /// <summary>
        /// 0 is reserved for an unknown module, so the P ports start at 1.
        /// </summary>
        ID_UNKNOW_MODULE = 0x00,              // unknow module id
        ID_P0 = 0x01,                         // P0 id
        ID_P1 = 0x02,                         // P1 id
        ID_P2 = 0x03,                         // P2 id
        ID_P3 = 0x04                          // P3 id
    }

    /// <summary>
    /// IR Armor ID
    /// </summary>
    public enum ir_armor_id_t
    {
        /// <summary>
        /// Matches the left/right split of the status fields in IRArmorSelfCheckAck.
        /// </summary>
        ID_LEFT = 0x00,
        ID_RIGHT = 0x01
    }

    /// <summary>
    /// IR 传感器自检
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IRArmorSelfCheck
    {
        public byte cmd;                      // enable/disable
    }

    /// <summary>
    /// IR 传感器自检响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IRArmorSelfCheckAck
    {
        /// <summary>
        /// With Pack = 1 the two uint fields sit at offsets 1 and 5, giving 9 bytes.
        /// </summary>
        public byte state;
        public uint rxIrLedStatusLeft;        // 接收到的左侧红外灯自检状态
        public uint rxIrLedStatusRight;       // 接收到的右侧红外灯自检状态
    }

    /// <summary>
    /// IR 传感器亮度配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IRArmorLightCtrl
    {
        /// <summary>
        /// A 16-bit brightness; no narrower range is enforced here.
        /// </summary>
        public ushort brightness;             // 指示灯亮度
    }
}
