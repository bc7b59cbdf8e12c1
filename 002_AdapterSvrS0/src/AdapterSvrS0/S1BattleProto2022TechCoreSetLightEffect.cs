/*
 * Encodes a light-setting command as a count byte, that many light-effect entries, and a trailing
 * module type/ID. Pack walks the caller-filled LightCtrls list; UnPack creates one entry per count
 * and appends it. GetSize assumes the default count of four entries.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 0x3720 设置科技核心灯效
    /// </summary>
    [Description("0x3720 设置科技核心灯效")]

    public class S1BattleProto2022TechCoreSetLightEffect : S1ProtoBase
    {
        /// <summary>
        /// Defaults to 4; Pack uses this value, not the list's count, so the list must be filled to
        /// at least this many entries first.
        /// </summary>
        public byte LightLen = 4;
        /// <summary>
        /// 4个灯的控制数据 0 表示角度指示灯 1 正面两侧灯板 2 兑换柱底正方形面板灯 3 兑换柱侧灯
        /// </summary>
        [Description("4个灯的控制数据 0 表示角度指示灯 1 正面两侧灯板 2 兑换柱底正方形面板灯 3 兑换柱侧灯")]

        public List<S1BattleProto2022TechCoreLightEffect> LightCtrls = new List<S1BattleProto2022TechCoreLightEffect>();
        public byte ModuleType;
        public byte ModuleID;
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(LightLen);
            // Each entry packs itself in turn; if the list holds fewer than LightLen entries the
            // indexer throws after the earlier entries have already been written to the buffer.
            for (int i = 0; i < LightLen; i++)
            {
                LightCtrls[i].Pack(buffer);
            }

            // Module type and ID come after the variable-length entry block, so their offset
            // depends on LightLen.
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleID);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            LightLen = buffer.ReadByte();
            for (int i = 0; i < LightLen; i++)
            {
                S1BattleProto2022TechCoreLightEffect tmp = new S1BattleProto2022TechCoreLightEffect();
                // Each entry is decoded into a new object and cast back from the S1ProtoBase that
                // UnPack returns; entries are appended to whatever the list already holds.
                LightCtrls.Add((S1BattleProto2022TechCoreLightEffect)tmp.UnPack(header, buffer));
            }

            ModuleType = buffer.ReadByte();
            ModuleID = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 1 count byte + 4 entries × 12 bytes + 2 module bytes = 1 + 48 + 2 = 51, valid only
            // while LightLen is 4.
            return 51;
        }
    }
}
