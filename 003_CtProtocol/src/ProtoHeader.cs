/*
 * Defines the packed headers that precede a payload: a short client header and two longer variants
 * that also carry a sequence number, robot data, receiver and sender module addresses and a
 * protocol id. Every type uses sequential layout with Pack = 1, so each field sits directly after
 * the previous one. Sub-byte fields live in private raw storage and are split by ProtoManager's
 * bit helpers, and both longer headers use module_propert_t for addressing.
 */
using System.Buffers;
using System.Runtime.InteropServices;
using Google.Protobuf;

/// <summary>
/// Seven bytes in all: three single bytes, then protoid at offset 3 and datalen at offset 5.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ProtoClientHeader
    {
        public byte prefix;
        public byte receiver_id;
        public byte sender_id;
        public ushort protoid;
        public ushort datalen;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ProtoV3Header
    {
        public byte flag;
        public ushort datalen;
        public ushort seqnum;
        public robot_property_t robot;
        public module_propert_t receiver;
        public module_propert_t sender;
        public ushort protoid;
        public byte crc8;
    }
  
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct module_propert_t
{
    public byte type;
    /// <summary>
    /// Split 5/3: id uses bits 0-4 (0-31) and sub_type uses bits 5-7 (0-7). The whole struct is 2
    /// bytes with type.
    /// </summary>
    private byte innerData;

    // 成员属性
    public byte id
    {
        get => ProtoManager.GetBitValue(innerData, 0, 5);
        set => ProtoManager.SetBitValue(ref innerData, value, 0, 5);
    }
    public byte sub_type
    {
        get => ProtoManager.GetBitValue(innerData, 5, 3);
        set => ProtoManager.SetBitValue(ref innerData, value, 5, 3);
    }
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ProtoV1Header
    {
        public byte flag;
        /// <summary>
        /// One 16-bit word shared by datalen (bits 0-11, at most 4095) and version (bits 12-15, at
        /// most 15), read and written through the UInt16 helpers.
        /// </summary>
        private ushort innerData1;
        public byte crc8;
        public robot_property_t robot;
        public module_propert_t receiver;
        public module_propert_t sender;
        public ushort seqnum;
        /// <summary>
        /// The split is 3+2+2+1 = 8 bits: encrypt_type uses bits 0-2, reserved bits 3-4, ack_type
        /// bits 5-6 and pack_type bit 7.
        /// </summary>
        private byte innerData2;
        public ushort protoid;

        // 成员属性
        public ushort datalen
        {
            get => ProtoManager.GetBitValueFromUInt16(innerData1, 0, 12);
            set => ProtoManager.SetBitValueFromUInt16(ref innerData1, value, 0, 12);
        }
        public ushort version
        {
            get => ProtoManager.GetBitValueFromUInt16(innerData1, 12, 4);
            set => ProtoManager.SetBitValueFromUInt16(ref innerData1, value, 12, 4);
        }
        public byte encrypt_type
        {
            get => ProtoManager.GetBitValue(innerData2, 0, 3);
            set => ProtoManager.SetBitValue(ref innerData2, value, 0, 3);
        }
        public byte reserved
        {
            get => ProtoManager.GetBitValue(innerData2, 3, 2);
            set => ProtoManager.SetBitValue(ref innerData2, value, 3, 2);
        }
        public byte ack_type
        {
            get => ProtoManager.GetBitValue(innerData2, 5, 2);
            set => ProtoManager.SetBitValue(ref innerData2, value, 5, 2);
        }
        public byte pack_type
        {
            get => ProtoManager.GetBitValue(innerData2, 7, 1);
            set => ProtoManager.SetBitValue(ref innerData2, value, 7, 1);
        }
    }
