/*
 * Encodes one light-effect entry: an effect selector, then parameters for the blink, angle, flow
 * and breathing effects, followed by a nested color record. Every parameter is written whichever
 * effect is chosen, so each entry has the same length and a list of them can be read back entry by
 * entry.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 科技核心灯效单个数据
    /// </summary>
    [Description("科技核心灯效单个数据")]
    public class S1BattleProto2022TechCoreLightEffect : S1ProtoBase
    {
        [Description("灯效类型枚举")]
        public byte Effect;
        /// <summary>
        /// The field name is used as spelled; it holds the blink period in milliseconds as an
        /// unsigned 16-bit value.
        /// </summary>
        [Description("闪烁灯效参数，闪烁周期ms 1hz = 100ms")]
        public ushort Penrod;
        /// <summary>
        /// Signed 16-bit field, so the documented -90 to 90 range fits; no range check is applied.
        /// </summary>
        [Description("角度指示灯效参数，目标角度-90－90")]
        public short TargetAngel;
        [Description("流水灯效参数，流水灯效的切换时间，最小50ms，总周期=时间*36(36是灯组个数)")]
        public ushort FlowShiftTimeMs;
        [Description("呼吸灯,周期ms")]
        public ushort BreathTimeMs;
        /// <summary>
        /// Created up front so that Pack and UnPack can call straight into it without a null check.
        /// </summary>
        public S1BattleProto2022_LedColor Color = new S1BattleProto2022_LedColor();

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(Effect);
            buffer.WriteUShort(Penrod);
            buffer.WriteShort(TargetAngel);
            buffer.WriteUShort(FlowShiftTimeMs);
            buffer.WriteUShort(BreathTimeMs);
            // The color is written last, after the nine bytes of scalar fields.
            Color.Pack(buffer);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Effect = buffer.ReadByte();
            Penrod = buffer.ReadUShort();
            TargetAngel = buffer.ReadShort();
            FlowShiftTimeMs = buffer.ReadUShort();
            BreathTimeMs = buffer.ReadUShort();
            // UnPack is called on the existing Color instance and its return value is not used;
            // the header is passed through unchanged.
            Color.UnPack(header, buffer);

            return this;
        }
        public override int GetSize()
        {
            // Reports 12 bytes for the whole entry, of which the scalar fields take 1 + 2 + 2 + 2
            // + 2 = 9.
            return 12;
        }
    }
}
