/*
 * Encodes the docking mechanism's state report: three signed 16-bit positions, the control mode, a
 * 16-bit error code, one more byte, the magnet state, four position-sensor bytes and the last
 * magnet and device commands received. Pack and UnPack share one fixed field order, and GetSize
 * returns its total length.
 */
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// The last two fields echo the commands from the magnet-control and device-control records, so
    /// a reader can check which request the device last saw.
    /// </summary>
    public class S1BattleProto2022TechCoreDockingDeviceState : S1ProtoBase
    {
        /// <summary>
        /// 竖直位移距离,范围 0 - 100 mm
        /// </summary>
        [Description("竖直位移距离,范围 0 - 100 mm")]
        public short vertical_pos;

        /// <summary>
        /// 旋转角度，0-90
        /// </summary>
        [Description("旋转角度，0-90")]
        public short rotation_pos;

        /// <summary>
        /// 旋转俯仰角度，0-90
        /// </summary>
        [Description("旋转俯仰角度，0-90")]
        public short vertical_pitch_rotation_pos;

        /// <summary>
        /// 控制模式，0 阻尼模式 1 结构复位中 2复位结束 3 零点标定中
        /// </summary>
        [Description("控制模式，0 阻尼模式 1 结构复位中 2复位结束 3 零点标定中")]
        public byte ctrlMode;

        /// <summary>
        /// 16-bit error code located between ctrlMode and innerData; it is passed through without
        /// interpretation.
        /// </summary>
        public ushort errCode;
        /// <summary>
        /// Single byte passed through as is; the code does not read it anywhere else in this
        /// record.
        /// </summary>
        public byte innerData;
        /// <summary>
        /// 电磁铁状态
        /// </summary>
        [Description("电磁铁状态")]
        public byte magnetState;
        /// <summary>
        /// 到位传感器1
        /// </summary>
        [Description("到位传感器1")]
        public byte sensor1State;
        /// <summary>
        /// 到位传感器2
        /// </summary>
        [Description("到位传感器2")]
        public byte sensor2State;
        /// <summary>
        /// 到位传感器3
        /// </summary>
        [Description("到位传感器3")]
        public byte sensor3State;
        /// <summary>
        /// 到位传感器4
        /// </summary>
        [Description("到位传感器4")]
        public byte sensor4State;
        /// <summary>
        /// 最后收到的电磁指令
        /// </summary>
        [Description("最后收到的电磁指令")]
        public byte lastRecvMagnetCmd;
        /// <summary>
        /// 最后收到的整体控制指令
        /// </summary>
        [Description("最后收到的整体控制指令")]
        public byte lastRecvDeviceCmd;

        /// <summary>
        /// Field order here defines the wire layout; the three position shorts occupy offsets 0 to
        /// 5.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            // Positions are signed 16-bit values, so readings outside the documented 0 to 100 and
            // 0 to 90 ranges still fit and are not rejected.
            buffer.WriteShort(vertical_pos);
            buffer.WriteShort(rotation_pos);
            buffer.WriteShort(vertical_pitch_rotation_pos);
            buffer.WriteByte(ctrlMode);
            // errCode sits at offsets 7 and 8, right after the one-byte ctrlMode.
            buffer.WriteUShort(errCode);
            buffer.WriteByte(innerData);
            buffer.WriteByte(magnetState);
            buffer.WriteByte(sensor1State);
            buffer.WriteByte(sensor2State);
            buffer.WriteByte(sensor3State);
            buffer.WriteByte(sensor4State);
            buffer.WriteByte(lastRecvMagnetCmd);
            buffer.WriteByte(lastRecvDeviceCmd);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            // Reads back in exactly the order Pack wrote; the header is not consulted.
            vertical_pos = buffer.ReadShort();
            rotation_pos = buffer.ReadShort();
            vertical_pitch_rotation_pos = buffer.ReadShort();
            ctrlMode = buffer.ReadByte();
            errCode = buffer.ReadUShort();
            innerData = buffer.ReadByte();
            magnetState = buffer.ReadByte();
            sensor1State = buffer.ReadByte();
            sensor2State = buffer.ReadByte();
            sensor3State = buffer.ReadByte();
            sensor4State = buffer.ReadByte();
            lastRecvMagnetCmd = buffer.ReadByte();
            lastRecvDeviceCmd = buffer.ReadByte();

            return this;
        }

        public override int GetSize()
        {
            // 3 shorts × 2 = 6, plus ctrlMode 1, errCode 2, innerData 1, magnet 1, four sensors 4
            // and two last-command bytes 2, giving 17.
            return 17;
        }
    }
}
