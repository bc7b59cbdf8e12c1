/*
 * Describes a six-byte record of module counts and one-bit flags. The data lives in the private
 * bytes innerData1 through innerData6, and each property reads or writes its slice through
 * ProtoManager's bit helpers, passing a bit offset and a width. Marshaling uses sequential layout
 * with Pack = 1 and copies only fields, never properties, so the wire form is exactly these six
 * bytes in declaration order. Several properties share each backing byte, and the offset/width
 * pairs within a byte do not overlap. Because this is a struct, setting a property on a copy, such
 * as a local taken from an array element, leaves the original unchanged.
 */
namespace RMCore.Entities
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MoudleNum
    {
        /// <summary>
        /// The low nibble (offset 0, width 4) holds smallStrikeNum and the high nibble (offset 4,
        /// width 4) holds bigStrikeNum, so each count ranges from 0 to 15.
        /// </summary>
        private byte innerData1;
        public byte smallStrikeNum
        {
            get { return ProtoManager.GetBitValue(innerData1, 0, 4); }
            set { ProtoManager.SetBitValue(ref innerData1, value, 0, 4); }
        }

        public byte bigStrikeNum
        {
            get { return ProtoManager.GetBitValue(innerData1, 4, 4); }
            set { ProtoManager.SetBitValue(ref innerData1, value, 4, 4); }
        }

        /// <summary>
        /// This byte splits 4+2+2: lightBarNUm takes bits 0–3 (0–15), powerNum takes bits 4–5 and
        /// smallShootNum takes bits 6–7 (each 0–3).
        /// </summary>
        private byte innerData2;
        public byte lightBarNUm
        {
            get { return ProtoManager.GetBitValue(innerData2, 0, 4); }
            set { ProtoManager.SetBitValue(ref innerData2, value, 0, 4); }
        }

        public byte powerNum
        {
            get { return ProtoManager.GetBitValue(innerData2, 4, 2); }
            set { ProtoManager.SetBitValue(ref innerData2, value, 4, 2); }
        }

        public byte smallShootNum
        {
            get { return ProtoManager.GetBitValue(innerData2, 6, 2); }
            set { ProtoManager.SetBitValue(ref innerData2, value, 6, 2); }
        }

        /// <summary>
        /// Four 2-bit counts fill this byte, each ranging 0–3: bigShootNum at offset 0, cameraNum
        /// at 2, rfidNum at 4 and uwbNum at 6.
        /// </summary>
        private byte innerData3;
        public byte bigShootNum
        {
            get { return ProtoManager.GetBitValue(innerData3, 0, 2); }
            set { ProtoManager.SetBitValue(ref innerData3, value, 0, 2); }
        }

        public byte cameraNum
        {
            get { return ProtoManager.GetBitValue(innerData3, 2, 2); }
            set { ProtoManager.SetBitValue(ref innerData3, value, 2, 2); }
        }

        public byte rfidNum
        {
            get { return ProtoManager.GetBitValue(innerData3, 4, 2); }
            set { ProtoManager.SetBitValue(ref innerData3, value, 4, 2); }
        }

        public byte uwbNum
        {
            get { return ProtoManager.GetBitValue(innerData3, 6, 2); }
            set { ProtoManager.SetBitValue(ref innerData3, value, 6, 2); }
        }

        /// <summary>
        /// Eight one-bit flags fill this byte, one per bit, from smallArmorImp at offset 0 to
        /// rfidImp at offset 7.
        /// </summary>
        private byte innerData4;
        public byte smallArmorImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 0, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 0, 1); }
        }
        public byte bigArmorImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 1, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 1, 1); }
        }
        public byte lightBrdImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 2, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 2, 1); }
        }
        public byte powerBrdImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 3, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 3, 1); }
        }
        public byte smallShotImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 4, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 4, 1); }
        }
        public byte bigShotImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 5, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 5, 1); }
        }
        public byte cameraImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 6, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 6, 1); }
        }
        public byte rfidImp
        {
            get { return ProtoManager.GetBitValue(innerData4, 7, 1); }
            set { ProtoManager.SetBitValue(ref innerData4, value, 7, 1); }
        }

        /// <summary>
        /// This byte mixes widths: uwbImp at bit 0, capNum at bit 1, capImp at bit 2, a 3-bit
        /// extTypeANum at bits 3–5 and extTypeAImp at bit 6.
        /// </summary>
        private byte innerData5;
        public byte uwbImp
        {
            get { return ProtoManager.GetBitValue(innerData5, 0, 1); }
            set { ProtoManager.SetBitValue(ref innerData5, value, 0, 1); }
        }

        /// <summary>
        /// 电容数量
        /// </summary>
        public byte capNum
        {
            // Although it is described as a count, capNum is one bit wide, so it can only read 0
            // or 1.
            get { return ProtoManager.GetBitValue(innerData5, 1, 1); }
            set { ProtoManager.SetBitValue(ref innerData5, value, 1, 1); }
        }

        /// <summary>
        /// 电容信号
        /// </summary>
        public byte capImp
        {
            get { return ProtoManager.GetBitValue(innerData5, 2, 1); }
            set { ProtoManager.SetBitValue(ref innerData5, value, 2, 1); }
        }

        /// <summary>
        /// 加长拓展A型模块数量
        /// </summary>
        public byte extTypeANum
        {
            // A width of 3 gives this count a range of 0–7, wider than the 2-bit B and C type
            // counts in innerData6.
            get { return ProtoManager.GetBitValue(innerData5, 3, 3); }
            set { ProtoManager.SetBitValue(ref innerData5, value, 3, 3); }
        }

        /// <summary>
        /// 加长拓展A型模块信号
        /// </summary>
        public byte extTypeAImp
        {
            get { return ProtoManager.GetBitValue(innerData5, 6, 1); }
            set { ProtoManager.SetBitValue(ref innerData5, value, 6, 1); }
        }

        /// <summary>
        /// The last byte holds the B type count (bits 0–1) and its flag (bit 2), the C type count
        /// (bits 3–4) and its flag (bit 5), then the 2-bit res field in bits 6–7.
        /// </summary>
        private byte innerData6;

        /// <summary>
        /// 加长拓展B型模块数量
        /// </summary>
        public byte extTypeBNum
        {
            get { return ProtoManager.GetBitValue(innerData6, 0, 2); }
            set { ProtoManager.SetBitValue(ref innerData6, value, 0, 2); }
        }

        /// <summary>
        /// 加长拓展B型模块信号
        /// </summary>
        public byte extTypeBImp
        {
            get { return ProtoManager.GetBitValue(innerData6, 2, 1); }
            set { ProtoManager.SetBitValue(ref innerData6, value, 2, 1); }
        }

        /// <summary>
        /// 加长拓展C型模块数量
        /// </summary>
        public byte extTypeCNum
        {
            // extTypeCNum starts at offset 3, straight after extTypeBImp at offset 2, so the B
            // fields and the C count occupy bits 0–4 with no gaps.
            get { return ProtoManager.GetBitValue(innerData6, 3, 2); }
            set { ProtoManager.SetBitValue(ref innerData6, value, 3, 2); }
        }

        /// <summary>
        /// 加长拓展C型模块信号
        /// </summary>
        public byte extTypeCImp
        {
            get { return ProtoManager.GetBitValue(innerData6, 5, 1); }
            set { ProtoManager.SetBitValue(ref innerData6, value, 5, 1); }
        }

        /// <summary>
        /// 保留2位宽
        /// </summary>
        public byte res
        {
            get { return ProtoManager.GetBitValue(innerData6, 6, 2); }
            set { ProtoManager.SetBitValue(ref innerData6, value, 6, 2); }
        }
    }
}
