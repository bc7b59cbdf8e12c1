/*
 * Declares the fixed binary layouts for the main buff message and its two nested direction blocks,
 * so that marshalling maps each field onto the wire in declaration order with no padding.
 * main_buff_t embeds one downlink block and one uplink block by value, then adds its own
 * countdowns and rates. Fields narrower than a byte live in private raw bytes and are reached
 * through properties that call ProtoManager's bit helpers. The calls pass a start bit and a width,
 * so each raw byte here splits into two 4-bit halves, (0,4) and (4,4).
 */
using System.Runtime.InteropServices;
using System.Buffers;
using Google.Protobuf;


//--MAIN_BUFF  CMDID:0x060B
//Main_buff数据类型
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct main_buff_t
    {
        /// <summary>
        /// This is a public field holding a struct by value, so buff.down_data.status = 1 writes
        /// into the containing struct; if it were a property, the compiler would reject that
        /// assignment to a copy. The whole struct marshals to 17 bytes: 6 for this block, 4 for
        /// up_data and 7 of its own.
        /// </summary>
        public tMainBuffDownLinkData down_data;
        public tMainBuffUpLinkData up_data;
        public ushort old_buff_countdown;
        public ushort new_buff_countdown;
        /// <summary>
        /// This byte is shared by the two team-id properties, bits 0-3 and bits 4-7, so together
        /// they cover all 8 bits and each id has room for 0-15.
        /// </summary>
        private byte innerData1;
        public byte r_extra_harm_rate;
        public byte b_extra_harm_rate;

        // 成员属性
        public byte old_buff_team_id
        {
            get => ProtoManager.GetBitValue(innerData1, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 0, 4);
        }
        public byte new_buff_team_id
        {
            get => ProtoManager.GetBitValue(innerData1, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 4, 4);
        }
    }
//--MAIN_BUFF内嵌子结构体
//DownLinkData类型,下行(Server -> client)
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tMainBuffDownLinkData
    {
        /// <summary>
        /// The low nibble holds status and the high nibble holds robotID. The block is 6 bytes, and
        /// remainTime sits at offset 4 because Pack = 1 leaves no gap after the four single bytes.
        /// </summary>
        private byte innerData1;
        public byte switchtime; //幅值切换时间
        public byte reset; //重置发送特征信号
        public byte version; //主目标版本号
        public ushort remainTime;

        // 成员属性
        public byte status //1 start | 2stop | 3normal
        {
            get => ProtoManager.GetBitValue(innerData1, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 0, 4);
        }
        public byte robotID
        {
            get => ProtoManager.GetBitValue(innerData1, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 4, 4);
        }
    }

//UpLinkData类型,上行(client -> Server)
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tMainBuffUpLinkData
    {
        /// <summary>
        /// These four raw bytes carry eight 4-bit fields, two per byte with the low nibble first,
        /// so each value has room for 0-15.
        /// </summary>
        private byte innerData1;
        private byte innerData2;
        private byte innerData3;
        private byte innerData4;

        public byte random0
        {
            get => ProtoManager.GetBitValue(innerData1, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 0, 4);
        }
        public byte random1
        {
            get => ProtoManager.GetBitValue(innerData1, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData1, value, 4, 4);
        }
        public byte random2
        {
            get => ProtoManager.GetBitValue(innerData2, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData2, value, 0, 4);
        }
        public byte random3
        {
            get => ProtoManager.GetBitValue(innerData2, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData2, value, 4, 4);
        }
        public byte random4
        {
            get => ProtoManager.GetBitValue(innerData3, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData3, value, 0, 4);
        }
        public byte reserved0
        {
            get => ProtoManager.GetBitValue(innerData3, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData3, value, 4, 4);
        }
        public byte round
        {
            get => ProtoManager.GetBitValue(innerData4, 0, 4);
            set => ProtoManager.SetBitValue(ref innerData4, value, 0, 4);
        }
        public byte beHit
        {
            get => ProtoManager.GetBitValue(innerData4, 4, 4);
            set => ProtoManager.SetBitValue(ref innerData4, value, 4, 4);
        }
    }
