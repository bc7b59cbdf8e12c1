/*
 * Defines the fixed binary messages of the S1Battle protocol: light strip and motor control, silo
 * door and camera status, energy device reports, armor checks and outpost reset. Every class
 * derives from S1ProtoBase and overrides Pack, UnPack and GetSize. Pack writes the fields into a
 * ByteBuffer in declaration order, and UnPack reads them back in that same order and returns the
 * same instance, so callers can cast the base result. GetSize returns a constant equal to the sum
 * of the field widths, including any list count prefixes at their default counts. Lists are sent
 * as a count followed by their items, and nested structures pack themselves inline. Changing the
 * field order in only one of Pack or UnPack shifts every later field on the other side.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace S1Battle
{
    /// <summary>
    /// Reply carrying an error byte, a 4-byte sequence number, then the module id and module type.
    /// This is the same 7-byte layout that Type3Ack and IOCtrSetRmMotorsCfgAck use.
    /// </summary>
    public class S1BattleProto2022_IOCtrSetLightsRgbType2Ack : S1ProtoBase
    {
        public byte err_code;

        public uint seq_ack;

        public byte ModuleId;

        public byte ModuleType;

        /// <summary>
        /// The write order must stay identical to the read order in UnPack, because neither side
        /// writes field tags.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(err_code);
            buffer.WriteUInt(seq_ack);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        /// <summary>
        /// Fills this object in place and returns it, so the result is the same reference the
        /// caller passed in.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            err_code = buffer.ReadByte();
            seq_ack = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 (err_code) + 4 (seq_ack) + 1 (ModuleId) + 1 (ModuleType) = 7.
        /// </summary>
        public override int GetSize()
        {
            return 7;
        }
    }

    /// <summary>
    /// Sets the light strip effect and its period for one module, tagged with a sequence number.
    /// </summary>
    [Description("type3 设置灯条特殊模式，0常亮，1呼吸-IOCtrSetLightsRgbType3")]
    public class S1BattleProto2022_IOCtrSetLightsRgbType3 : S1ProtoBase
    {
        [Description("0常亮，1呼吸")]
        public byte light_effect; // 0常亮，1呼吸

        /// <summary>
        /// Being a ushort, the period can be at most 65535 ms. A 2 Hz breathing rate, for example,
        /// is sent as 500.
        /// </summary>
        [Description("ms, 频率的倒数")]
        public ushort time_span; // ms, 频率的倒数

        public uint seq;

        public byte ModuleId;

        public byte ModuleType;

        /// <summary>
        /// The 2-byte time_span comes right after the effect byte, so the sequence number starts at
        /// offset 3.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(light_effect);
            buffer.WriteUShort(time_span);
            buffer.WriteUInt(seq);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            light_effect = buffer.ReadByte();
            time_span = buffer.ReadUShort();
            seq = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 (light_effect) + 2 (time_span) + 4 (seq) + 1 + 1 (module id and type) = 9.
        /// </summary>
        public override int GetSize()
        {
            return 9;
        }
    }

    /// <summary>
    /// Same field order and 7-byte size as IOCtrSetLightsRgbType2Ack. Only the field names differ.
    /// </summary>
    [Description("IOCtrSetLightsRgbType3Ack")]
    public class S1BattleProto2022_IOCtrSetLightsRgbType3Ack : S1ProtoBase
    {
        [Description("0正常")]
        public byte ErrCode;

        public uint SeqAck;
        public byte ModuleId;

        public byte ModuleType;

        /// <summary>
        /// The order is error code, sequence, module id, module type. It must match UnPack below.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(ErrCode);
            buffer.WriteUInt(SeqAck);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            ErrCode = buffer.ReadByte();
            SeqAck = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 + 4 + 1 + 1 = 7.
        /// </summary>
        public override int GetSize()
        {
            return 7;
        }
    }

    /// <summary>
    /// Carries per-channel motor settings as four counted lists (speed PIDs, position PIDs,
    /// transmission ratios, status-return flags), followed by a sequence number and the module id
    /// and type. Each list is preceded by its own 4-byte count.
    /// </summary>
    [Description("初始化电机控制参数，0-3控制can_id 0x1ff电机， 4-7控制can_id 0x200和0x2ff电机-IOCtrSetRmMotorsCfg")]
    public class S1BattleProto2022_IOCtrSetRmMotorsCfg : S1ProtoBase
    {
        /// <summary>
        /// Pack uses this count, not SpeedPids.Count. SpeedPids must therefore hold at least this
        /// many items before Pack, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public int SpeedPidListLen = 8;

        [Description("速度环的pid")]
        public List<S1BattleProto2022_SpeedModePid> SpeedPids = new List<S1BattleProto2022_SpeedModePid>();

        /// <summary>
        /// Count written before the position PID block. The same rule applies: PositionPids needs
        /// at least this many entries when packing.
        /// </summary>
        public int PositionPidListLen = 8;

        [Description("位置环pid")]
        public List<S1BattleProto2022_PositionModePid> PositionPids = new List<S1BattleProto2022_PositionModePid>();

        /// <summary>
        /// Count for the TransRatios block, where each entry is a 4-byte float.
        /// </summary>
        public int TransRatioListLen = 8;

        [Description("实际传动比，正为同向，负为反向")]
        public List<float> TransRatios = new List<float>();

        /// <summary>
        /// Count for the IsStatusReturn block, where each entry is one byte.
        /// </summary>
        public int IsStatusReturnListLen = 8;

        [Description("是否回传电机数据")]
        public List<byte> IsStatusReturn = new List<byte>();

        /// <summary>
        /// Written after all four lists, so its byte offset depends on every list count that
        /// precedes it.
        /// </summary>
        public uint Seq;
        public byte ModuleId;

        public byte ModuleType;

        /// <summary>
        /// Each block is an int count followed by that many items, and the blocks always appear in
        /// the order speed, position, ratio, status. The counts are independent, and nothing here
        /// requires them to be equal.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(SpeedPidListLen);
            for (var i = 0; i < SpeedPidListLen; i++)
            {
                // Each SpeedModePid writes 14 bytes inline, with no separator between entries.
                SpeedPids[i].Pack(buffer);
            }

            buffer.WriteInt(PositionPidListLen);
            for (var i = 0; i < PositionPidListLen; i++)
            {
                // Each PositionModePid writes 17 bytes inline.
                PositionPids[i].Pack(buffer);
            }

            buffer.WriteInt(TransRatioListLen);
            for (var i = 0; i < TransRatioListLen; i++)
            {
                buffer.WriteFloat(TransRatios[i]);
            }

            buffer.WriteInt(IsStatusReturnListLen);
            for (var i = 0; i < IsStatusReturnListLen; i++)
            {
                buffer.WriteByte(IsStatusReturn[i]);
            }

            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        /// <summary>
        /// Replaces each count field with the value read from the buffer and appends the decoded
        /// items to the lists. It never clears them, so it expects a fresh instance whose lists are
        /// still empty. Otherwise the old entries stay in front of the new ones.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            // If the decoded count is zero or negative, the loop body never runs and the list
            // stays empty.
            SpeedPidListLen = buffer.ReadInt();
            for (var i = 0; i < SpeedPidListLen; i++)
            {
                var item = new S1BattleProto2022_SpeedModePid();
                // UnPack returns the item itself, so the cast yields the same new object. The
                // header is passed through unchanged to each nested read.
                SpeedPids.Add(item.UnPack(header, buffer) as S1BattleProto2022_SpeedModePid);
            }

            PositionPidListLen = buffer.ReadInt();
            for (var i = 0; i < PositionPidListLen; i++)
            {
                var item = new S1BattleProto2022_PositionModePid();
                PositionPids.Add(item.UnPack(header, buffer) as S1BattleProto2022_PositionModePid);
            }

            TransRatioListLen = buffer.ReadInt();
            for (var i = 0; i < TransRatioListLen; i++)
            {
                TransRatios.Add(buffer.ReadFloat());
            }

            IsStatusReturnListLen = buffer.ReadInt();
            for (var i = 0; i < IsStatusReturnListLen; i++)
            {
                IsStatusReturn.Add(buffer.ReadByte());
            }

            // These trailing fields are read only after all list items, so a count that does not
            // match the sender misaligns them.
            Seq = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// With all four counts at their default of 8: 4×4 count prefixes (16) + 8×14 speed PIDs
        /// (112) + 8×17 position PIDs (136) + 8×4 ratios (32) + 8×1 flags (8) + 4 seq + 2 ids =
        /// 310. Other counts change the packed length but not this value.
        /// </summary>
        public override int GetSize()
        {
            return 310;
        }
    }

    /// <summary>
    /// Reply with the same 7-byte layout as the light strip acknowledgements: error byte, sequence
    /// number, module id, module type.
    /// </summary>
    public class S1BattleProto2022_IOCtrSetRmMotorsCfgAck : S1ProtoBase
    {
        public byte err_code;

        public uint seq_ack;

        public byte ModuleId;

        public byte ModuleType;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(err_code);
            buffer.WriteUInt(seq_ack);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            err_code = buffer.ReadByte();
            seq_ack = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 + 4 + 1 + 1 = 7.
        /// </summary>
        public override int GetSize()
        {
            return 7;
        }
    }

    /// <summary>
    /// Per-channel control mode and target value. It holds two counted lists followed by the module
    /// id and type, and has no sequence number.
    /// </summary>
    [Description("电机运行参数，根据控制模式，该期望值为速度或位置-IOCtrSetRmMotorsMoveVal")]
    public class S1BattleProto2022_IOCtrSetRmMotorsMoveVal : S1ProtoBase
    {
        /// <summary>
        /// Count written before the LoopMode bytes. Pack indexes LoopMode up to this value, so the
        /// list must be at least that long.
        /// </summary>
        public int LoopModeListLen = 8;

        [Description("控制模式，0：默认无输出1:实际速度闭环 2:转子速度闭环 3:转子位置闭环 4:转子增量位置闭环 5:实际位置闭环 6:实际轴角度闭环 7:紧急停止")]
        public List<byte> LoopMode = new List<byte>();

        /// <summary>
        /// Count for ExpectVal. It is separate from LoopModeListLen, and neither Pack nor UnPack
        /// checks that the two are equal.
        /// </summary>
        public int len = 8;
        public List<long> ExpectVal = new List<long>();

        public byte ModuleId;

        public byte ModuleType;

        /// <summary>
        /// Layout is int count, the mode bytes, int count, the 8-byte targets, then the module id
        /// and type.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(LoopModeListLen);
            for (var i = 0; i < LoopModeListLen; i++)
            {
                buffer.WriteByte(LoopMode[i]);
            }

            buffer.WriteInt(len);
            for (var i = 0; i < len; i++)
            {
                // Each target is written as an 8-byte long, whichever loop mode is selected.
                buffer.WriteLong(ExpectVal[i]);
            }

            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        /// <summary>
        /// Appends to LoopMode and ExpectVal without clearing them, so it should be called on a new
        /// instance.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            LoopModeListLen = buffer.ReadInt();
            for (var i = 0; i < LoopModeListLen; i++)
            {
                LoopMode.Add(buffer.ReadByte());
            }

            len = buffer.ReadInt();
            for (var i = 0; i < len; i++)
            {
                ExpectVal.Add(buffer.ReadLong());
            }

            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// With both counts at 8: 4 + 8×1 + 4 + 8×8 + 1 + 1 = 82.
        /// </summary>
        public override int GetSize()
        {
            return 82;
        }
    }

    /// <summary>
    /// One RGB colour as three single bytes in R, G, B order, 3 bytes in total.
    /// </summary>
    public class S1BattleProto2022_LedColor : S1ProtoBase
    {
        public byte R;
        public byte G;
        public byte B;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(R);
            buffer.WriteByte(G);
            buffer.WriteByte(B);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            R = buffer.ReadByte();
            G = buffer.ReadByte();
            B = buffer.ReadByte();
            return this;
        }

        public override int GetSize()
        {
            return 3;
        }
    }

    /// <summary>
    /// Position-loop PID gains plus a dead band, an integral limit and a speed cap. It is packed
    /// inline as one element of the PositionPids list.
    /// </summary>
    [Description("位置环PID参数结构体-position_mode_pid_t")]
    public class S1BattleProto2022_PositionModePid : S1ProtoBase
    {
        [Description("比例")]
        public float kp;

        [Description("积分")]
        public float ki;

        [Description("微分")]
        public float kd;

        [Description("不响应区间")]
        public byte no_response;

        [Description("积分限幅")]
        public ushort intergral_limit;

        [Description("最大速度")]
        public ushort max_speed;

        /// <summary>
        /// Three 4-byte floats, then one byte, then two ushorts. This order fixes the 17-byte
        /// element size that the motor configuration relies on.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteFloat(kp);
            buffer.WriteFloat(ki);
            buffer.WriteFloat(kd);
            buffer.WriteByte(no_response);
            buffer.WriteUShort(intergral_limit);
            buffer.WriteUShort(max_speed);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            kp = buffer.ReadFloat();
            ki = buffer.ReadFloat();
            kd = buffer.ReadFloat();
            no_response = buffer.ReadByte();
            intergral_limit = buffer.ReadUShort();
            max_speed = buffer.ReadUShort();
            return this;
        }

        /// <summary>
        /// 3×4 (gains) + 1 (no_response) + 2 (intergral_limit) + 2 (max_speed) = 17.
        /// </summary>
        public override int GetSize()
        {
            return 17;
        }
    }

    /// <summary>
    /// Silo door command carried as a single byte. This code defines no command values.
    /// </summary>
    public class S1BattleProto2022_SiloCtrlDoor : S1ProtoBase
    {
        public byte cmd;

        public override void Pack(ByteBuffer buffer) => buffer.WriteByte(cmd);

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            cmd = buffer.ReadByte();
            return this;
        }

        public override int GetSize() => 1;
    }

    /// <summary>
    /// Status of a list of environment cameras, followed by an 8-byte timestamp.
    /// </summary>
    public class S1BattleProto2022_SiloEnvCamerasInfo : S1ProtoBase
    {
        /// <summary>
        /// Unlike the motor lists, this count is a single byte, so at most 255 entries can be
        /// described. The default is 6.
        /// </summary>
        public byte listLen = 6;

        public List<S1BattleProto2022_SiloEnvCameraStatus> siloEnvCameraStatuses = new List<S1BattleProto2022_SiloEnvCameraStatus>();

        public ulong unixtimeStamp;

        /// <summary>
        /// siloEnvCameraStatuses must hold at least listLen items, or indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(listLen);
            for (var i = 0; i < listLen; i++)
            {
                siloEnvCameraStatuses[i].Pack(buffer);
            }

            buffer.WriteULong(unixtimeStamp);
        }

        /// <summary>
        /// Reads one 12-byte status per count and appends it to the existing list. The timestamp is
        /// read only after the last status.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            listLen = buffer.ReadByte();
            for (var i = 0; i < listLen; i++)
            {
                var item = new S1BattleProto2022_SiloEnvCameraStatus();
                siloEnvCameraStatuses.Add(item.UnPack(header, buffer) as S1BattleProto2022_SiloEnvCameraStatus);
            }

            unixtimeStamp = buffer.ReadULong();
            return this;
        }

        /// <summary>
        /// With the default 6 cameras: 1 (count) + 6×12 + 8 (timestamp) = 81.
        /// </summary>
        public override int GetSize()
        {
            return 81;
        }
    }

    /// <summary>
    /// Per-camera health record: a raw error code, frame rate, temperature, clock gap, then six
    /// single-byte error indicators.
    /// </summary>
    public class S1BattleProto2022_SiloEnvCameraStatus : S1ProtoBase
    {
        [Description("报错原码，已解析出的如下err前缀的数据")]
        public byte errorcode; // 报错原码，已解析出的如下err前缀的数据

        [Description("帧率")]
        public ushort frame_rate; // 帧率

        [Description("温度")]
        public byte temperature; // 温度

        /// <summary>
        /// Signed, so the gap may be negative. It occupies 2 bytes, between temperature and the
        /// error bytes.
        /// </summary>
        [Description("unix时间戳间隔,IO控制板和相机之间")]
        public short unix_time_gap; // unix时间戳间隔,IO控制板和相机之间

        [Description("相机计算单元离线")]
        public byte error_offline; // 相机计算单元离线

        [Description("相机计算单元无法正常标定")]
        public byte error_mark_disable; // 相机计算单元无法正常标定

        [Description("相机本身工作异常")]
        public byte error_work_abnormally; // 相机本身工作异常

        [Description("相机高温异常")]
        public byte error_overheat; // 相机高温异常

        [Description("相机计算单元与飞镖发射站IO控制板对时超阈值")]
        public byte error_timestamp; // 相机计算单元与飞镖发射站IO控制板对时超阈值

        [Description("相机计算单元与ntp未连接")]
        public byte error_ntp_unconnected; // 相机计算单元与ntp未连接

        /// <summary>
        /// The written widths are 1, 2, 1, 2, then six single bytes.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(errorcode);
            buffer.WriteUShort(frame_rate);
            buffer.WriteByte(temperature);
            buffer.WriteShort(unix_time_gap);
            buffer.WriteByte(error_offline);
            buffer.WriteByte(error_mark_disable);
            buffer.WriteByte(error_work_abnormally);
            buffer.WriteByte(error_overheat);
            buffer.WriteByte(error_timestamp);
            buffer.WriteByte(error_ntp_unconnected);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            errorcode = buffer.ReadByte();
            frame_rate = buffer.ReadUShort();
            temperature = buffer.ReadByte();
            unix_time_gap = buffer.ReadShort();
            error_offline = buffer.ReadByte();
            error_mark_disable = buffer.ReadByte();
            error_work_abnormally = buffer.ReadByte();
            error_overheat = buffer.ReadByte();
            error_timestamp = buffer.ReadByte();
            error_ntp_unconnected = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 + 2 + 1 + 2 + 6×1 = 12.
        /// </summary>
        public override int GetSize() => 12;
    }

    /// <summary>
    /// Launch record holding a scaled speed, an angle and a millisecond timestamp.
    /// </summary>
    public class S1BattleProto2022_SiloEnvMissleData : S1ProtoBase
    {
        /// <summary>
        /// Scaled by 10 to keep one decimal place in an integer. For example, 25.3 m/s is sent as
        /// 253, and the ushort caps the value at 6553.5 m/s.
        /// </summary>
        [Description("飞镖的速度 * 10   单位m/s")]
        public ushort speed;        // 飞镖的速度 * 10   单位m/s

        [Description("飞镖发射的角度")]
        public ushort angle;        // 飞镖发射的角度

        [Description("毫秒级Unix时间戳")]
        public ulong unix_time_stamp;   // 毫秒级Unix时间戳

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUShort(speed);
            buffer.WriteUShort(angle);
            buffer.WriteULong(unix_time_stamp);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            speed = buffer.ReadUShort();
            angle = buffer.ReadUShort();
            unix_time_stamp = buffer.ReadULong();
            return this;
        }

        /// <summary>
        /// 2 (speed) + 2 (angle) + 8 (timestamp) = 12.
        /// </summary>
        public override int GetSize()
        {
            return 12;
        }
    }

    /// <summary>
    /// Silo state report: door and floor state, a 2-byte error code, motor readings, a timestamp, a
    /// loss rate, then thirteen single-byte error indicators.
    /// </summary>
    public class S1BattleProto2022_SiloStatus : S1ProtoBase
    {
        public byte door_status;
        public byte floor_status;
        public ushort errorcode;
        public byte motor_temperature;
        /// <summary>
        /// Speed and output momentum are signed shorts, so negative values come through unchanged.
        /// </summary>
        public short motor_speed;
        public short motor_output_momentum;
        public ulong unix_time_stamp;
        public byte packet_loss_rate;
        public byte ErrorGateSensorUp;
        public byte ErrorGateSensorDown;
        public byte ErrorBaseBoardSensor;
        public byte ErrorGateSensorBoth;
        public byte ErrorMotorBroken;
        public byte ErrorBrakeConstNo;
        public byte ErrorBrakeConstYes;
        public byte ErrorFacingObstacle;
        public byte ErrorEmergencyStop;
        public byte ErrorMotorOverHeat;
        public byte ErrorCloseOverTime;
        public byte ErrorOpenOverTime;
        public byte ErrorNtpUnConnected;

        /// <summary>
        /// The fixed part is 1+1+2+1+2+2+8+1 = 18 bytes. The thirteen error bytes follow in the
        /// order the fields are declared.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(door_status);
            buffer.WriteByte(floor_status);
            buffer.WriteUShort(errorcode);
            buffer.WriteByte(motor_temperature);
            buffer.WriteShort(motor_speed);
            buffer.WriteShort(motor_output_momentum);
            buffer.WriteULong(unix_time_stamp);
            buffer.WriteByte(packet_loss_rate);
            buffer.WriteByte(ErrorGateSensorUp);
            buffer.WriteByte(ErrorGateSensorDown);
            buffer.WriteByte(ErrorBaseBoardSensor);
            buffer.WriteByte(ErrorGateSensorBoth);
            buffer.WriteByte(ErrorMotorBroken);
            buffer.WriteByte(ErrorBrakeConstNo);
            buffer.WriteByte(ErrorBrakeConstYes);
            buffer.WriteByte(ErrorFacingObstacle);
            buffer.WriteByte(ErrorEmergencyStop);
            buffer.WriteByte(ErrorMotorOverHeat);
            buffer.WriteByte(ErrorCloseOverTime);
            buffer.WriteByte(ErrorOpenOverTime);
            buffer.WriteByte(ErrorNtpUnConnected);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            door_status = buffer.ReadByte();
            floor_status = buffer.ReadByte();
            errorcode = buffer.ReadUShort();
            motor_temperature = buffer.ReadByte();
            motor_speed = buffer.ReadShort();
            motor_output_momentum = buffer.ReadShort();
            unix_time_stamp = buffer.ReadULong();
            packet_loss_rate = buffer.ReadByte();
            ErrorGateSensorUp = buffer.ReadByte();
            ErrorGateSensorDown = buffer.ReadByte();
            ErrorBaseBoardSensor = buffer.ReadByte();
            ErrorGateSensorBoth = buffer.ReadByte();
            ErrorMotorBroken = buffer.ReadByte();
            ErrorBrakeConstNo = buffer.ReadByte();
            ErrorBrakeConstYes = buffer.ReadByte();
            ErrorFacingObstacle = buffer.ReadByte();
            ErrorEmergencyStop = buffer.ReadByte();
            ErrorMotorOverHeat = buffer.ReadByte();
            ErrorCloseOverTime = buffer.ReadByte();
            ErrorOpenOverTime = buffer.ReadByte();
            ErrorNtpUnConnected = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 18 fixed bytes + 13 error bytes = 31.
        /// </summary>
        public override int GetSize()
        {
            return 31;
        }
    }

    /// <summary>
    /// Speed-loop PID gains plus an output cap. It is packed inline as one element of the SpeedPids
    /// list.
    /// </summary>
    [Description("速度环PID参数结构体-speed_mode_pid_t")]
    public class S1BattleProto2022_SpeedModePid : S1ProtoBase
    {
        [Description("比例")]
        public float kp;

        [Description("积分")]
        public float ki;

        [Description("微分")]
        public float kd;

        [Description("最大输出值")]
        public ushort max_output;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteFloat(kp);
            buffer.WriteFloat(ki);
            buffer.WriteFloat(kd);
            buffer.WriteUShort(max_output);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            kp = buffer.ReadFloat();
            ki = buffer.ReadFloat();
            kd = buffer.ReadFloat();
            max_output = buffer.ReadUShort();
            return this;
        }

        /// <summary>
        /// 3×4 (float gains) + 2 (max_output) = 14.
        /// </summary>
        public override int GetSize()
        {
            return 14;
        }
    }

    /// <summary>
    /// Timestamped angle of target 0 on the energy device.
    /// </summary>
    [Description("能量机关上报靶子角度协议 50Hz上报  energy_angle_report")]
    public class S1BattleProto2023EnergyAngleReport : S1ProtoBase
    {
        [Description("Unix时间戳ms")]
        public ulong UnixTimeMs;

        /// <summary>
        /// Hundredths of a degree. For example, 123.45° is sent as 12345, and 360° gives 36000,
        /// which fits in a ushort.
        /// </summary>
        [Description("能量机关ID为0靶子的角度 0-360 * 100")]
        public ushort RotateDeg;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteULong(UnixTimeMs);
            buffer.WriteUShort(RotateDeg);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            UnixTimeMs = buffer.ReadULong();
            RotateDeg = buffer.ReadUShort();
            return this;
        }

        /// <summary>
        /// 8 (timestamp) + 2 (angle) = 10.
        /// </summary>
        public override int GetSize()
        {
            return 10;
        }
    }

    /// <summary>
    /// The payload is one placeholder byte, 1 byte in total.
    /// </summary>
    [Description("能量机关上报靶子角度协议 50Hz上报  energy_angle_report")]
    public class S1BattleProto2023EnergyTestModeSet : S1ProtoBase
    {
        [Description("仅占位")]
        public byte placeholder;

        public override void Pack(ByteBuffer buffer) => buffer.WriteByte(placeholder);
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            placeholder = buffer.ReadByte();
            return this;
        }
        public override int GetSize() => 1;
    }

    /// <summary>
    /// A 2-byte robot arm error code followed by 2 reserved bytes, 4 bytes in total.
    /// </summary>
    [Description("0x3709 机械臂报错内容上传")]
    public class S1BattleProto2023ExchangeProErrorInfo : S1ProtoBase
    {
        [Description("机械臂报错，参考机械臂说明书")]
        public ushort StackErrorCode;               // 机械臂报错，参考机械臂说明书
        public ushort Reserved;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUShort(StackErrorCode);
            buffer.WriteUShort(Reserved);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            StackErrorCode = buffer.ReadUShort();
            Reserved = buffer.ReadUShort();
            return this;
        }
        public override int GetSize() => 4;
    }

    /// <summary>
    /// Pack writes Brightness as set. Nothing here holds it to the 0-1000 range given in the
    /// description.
    /// </summary>
    [Description("飞镖靶灯控制协议  IRArmorLightCtrl")]
    public class S1BattleProto2023IRArmorLightCtrl : S1ProtoBase // 红外对抗装甲板灯带控制协议
    {
        [Description("无级亮度控制，0-1000，0灭")]
        public ushort Brightness;   // 无级亮度控制，0-1000，0灭

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUShort(Brightness);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Brightness = buffer.ReadUShort();
            return this;
        }
        public override int GetSize() => 2;
    }

    /// <summary>
    /// One command byte, where 1 requests a self-check.
    /// </summary>
    [Description("飞镖靶自检协议  IRArmorSelfCheck")]
    public class S1BattleProto2023IRArmorSelfCheck : S1ProtoBase // 红外对抗装甲板自检协议
    {
        [Description("cmd 1自检")]
        public byte Cmd;     // cmd 1自检

        public override void Pack(ByteBuffer buffer) => buffer.WriteByte(Cmd);

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Cmd = buffer.ReadByte();
            return this;
        }

        public override int GetSize() => 1;
    }
    /// <summary>
    /// Self-check reply: a state byte followed by two 32-bit masks, one bit per LED on each
    /// receiver board.
    /// </summary>
    [Description("飞镖靶自检Ack  IRArmorSelfCheckAck")]
    public class S1BattleProto2023IRArmorSelfCheckAck : S1ProtoBase // 红外对抗装甲板自检回复协议
    {
        [Description("0正常 1灯珠损坏 2灯损坏，0-1000，0灭")]
        public byte State;   // 0正常 1灯珠损坏 2灯损坏，0-1000，0灭

        /// <summary>
        /// A set bit marks a faulty LED. For example, a value of 5 has bits 0 and 2 set, so two
        /// LEDs are flagged.
        /// </summary>
        [Description("左接收板灯珠状态按位指示，32bit 0好1坏")]
        public uint RxIrLedStatusLeft;     // 左接收板灯珠状态按位指示，32bit 0好1坏

        [Description("右接收板灯珠状态按位指示，32bit 0好1坏")]
        public uint RxIrLedStatusRight;    // 右接收板灯珠状态按位指示，32bit 0好1坏

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(State);
            buffer.WriteUInt(RxIrLedStatusLeft);
            buffer.WriteUInt(RxIrLedStatusRight);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            State = buffer.ReadByte();
            RxIrLedStatusLeft = buffer.ReadUInt();
            RxIrLedStatusRight = buffer.ReadUInt();
            return this;
        }

        /// <summary>
        /// 1 (State) + 4 + 4 = 9.
        /// </summary>
        public override int GetSize() => 9;
    }

    /// <summary>
    /// Armor life query and reply: eight single-byte fields, then two 4-byte counters.
    /// </summary>
    [Description("新-查询装甲寿命-RobotArmorLife")]
    public class S1BattleProto2023RobotArmorLife : S1ProtoBase
    {
        [Description("查询模块类型")]
        public byte ModuleType;             // 查询模块类型

        [Description("查询装甲模块ID")]
        public byte ModuleId;               // 查询装甲模块ID

        [Description("Ack模块ID")]
        public byte AckModuleId;            // Ack模块ID

        [Description("Ack模块类型")]
        public byte AckModuleType;          // Ack模块类型

        public byte TargetMcu;

        public byte PeriphVersion;

        public byte SensorVersion;
        [Description("传感器错误码 80自检错误，81损坏，83警告，84损坏")]
        public byte ErrorCode;              // 传感器错误码 80自检错误，81损坏，83警告，84损坏

        /// <summary>
        /// The counters are uint and occupy the last 8 bytes, after all the single-byte fields.
        /// </summary>
        [Description("小弹丸计数")]
        public uint BulletCount;            // 小弹丸计数

        [Description("大弹丸计数")]
        public uint GolfCount;              // 大弹丸计数

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(ModuleType);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(AckModuleId);
            buffer.WriteByte(AckModuleType);
            buffer.WriteByte(TargetMcu);
            buffer.WriteByte(PeriphVersion);
            buffer.WriteByte(SensorVersion);
            buffer.WriteByte(ErrorCode);
            buffer.WriteUInt(BulletCount);
            buffer.WriteUInt(GolfCount);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            ModuleType = buffer.ReadByte();
            ModuleId = buffer.ReadByte();
            AckModuleId = buffer.ReadByte();
            AckModuleType = buffer.ReadByte();
            TargetMcu = buffer.ReadByte();
            PeriphVersion = buffer.ReadByte();
            SensorVersion = buffer.ReadByte();
            ErrorCode = buffer.ReadByte();
            BulletCount = buffer.ReadUInt();
            GolfCount = buffer.ReadUInt();
            return this;
        }

        /// <summary>
        /// 8×1 + 2×4 = 16.
        /// </summary>
        public override int GetSize() => 16;
    }

    /// <summary>
    /// Payload is a single byte, res, 1 byte in total.
    /// </summary>
    public class S1BattleProto2023RobotClearEnergyValue : S1ProtoBase
    {
        public byte res;
        public override void Pack(ByteBuffer buffer) => buffer.WriteByte(res);
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) { res = buffer.ReadByte(); return this; }
        public override int GetSize() => 1;
    }

    /// <summary>
    /// Total energy as one 4-byte float, 4 bytes in total.
    /// </summary>
    public class S1BattleProto2023RobotSensorTotalEnergy : S1ProtoBase // 机器人sensor能量数值回复协议
    {
        [Description("能量总值")]
        public float TotalEnergy;

        public override void Pack(ByteBuffer buffer) => buffer.WriteFloat(TotalEnergy);

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            TotalEnergy = buffer.ReadFloat();
            return this;
        }

        public override int GetSize() => 4;
    }

    /// <summary>
    /// Same field order and 7-byte size as the reset request below: command, sequence, module id,
    /// module type.
    /// </summary>
    [Description("前哨站复位指令ACK")]
    public class S1BattleProto2023_OutPostArmorResetAck : S1ProtoBase
    {
        [Description("复位指令:1 复位")]
        public byte Cmd;        // 复位指令:1 复位

        public uint Seq;

        public byte ModuleId;

        public byte ModuleType;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(Cmd);
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Cmd = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        public override int GetSize()
        {
            return 7;
        }
    }

    /// <summary>
    /// Actual position after a reset, as an 8-byte long, followed by the module id and type, 10
    /// bytes in total.
    /// </summary>
    [Description("复位完成")]
    public class S1BattleProto2023_OutPostArmorResetFinish : S1ProtoBase
    {
        [Description("复位完成后的实际位置")]
        public long Position;       // 复位完成后的实际位置

        public byte ModuleId;

        public byte ModuleType;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteLong(Position);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Position = buffer.ReadLong();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        public override int GetSize()
        {
            return 10;
        }
    }

    /// <summary>
    /// Reset command with a sequence number, addressed by module id and type.
    /// </summary>
    [Description("前哨站复位指令")]
    public class S1BattleProto2023_OutPostArmorResetReq : S1ProtoBase
    {
        [Description("复位指令:1 复位")]
        public byte Cmd;        // 复位指令:1 复位

        public uint Seq;

        public byte ModuleId;

        public byte ModuleType;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(Cmd);
            buffer.WriteUInt(Seq);
            buffer.WriteByte(ModuleId);
            buffer.WriteByte(ModuleType);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            Cmd = buffer.ReadByte();
            Seq = buffer.ReadUInt();
            ModuleId = buffer.ReadByte();
            ModuleType = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 (Cmd) + 4 (Seq) + 1 + 1 = 7.
        /// </summary>
        public override int GetSize()
        {
            return 7;
        }
    }
}
