/*
 * Defines the message bodies for a battle protocol and two packed helper structs. Each of the four
 * S1ProtoBase subclasses writes its public fields to a ByteBuffer in Pack and reads them back in
 * the same order in UnPack. Each also reports its fixed byte length from GetSize. The order in
 * Pack and UnPack must match, and GetSize must equal the sum of the field widths. Otherwise a
 * reader misreads every field after the first mismatch, because nothing in the stream marks where
 * one field ends. Three types use sequential, one-byte-packed layout. Two of them, both structs,
 * expose bit fields carved out of an innerData member through ProtoManager's bit helpers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;



namespace SelvaVel.protocols
{
    ///////////////////////////////////////////////2022自定义协议-start////////////////////////////////////////////////////////////

    public class S1BattleProto2022AttackDetectInfo : S1ProtoBase
    {
        /// <summary>
        /// 受击者
        /// </summary>
        [Description("受击者")]
        public Byte beAttacker = 0;


        /// <summary>
        /// 识别到的攻击者，如果没有那么为0或者为对方基地（10/110）,这种情况下后面的攻击者相关数据均为无效
        /// </summary>
        [Description("识别到的攻击者，如果没有那么为0或者为对方基地（10/110）,这种情况下后面的攻击者相关数据均为无效")]
        public Byte attacker = 0;

        /// <summary>
        /// 受击类型
        /// </summary>
        [Description("受击类型")]
        public Byte beHitType = 0;


        /// <summary>
        /// 受击者X坐标
        /// </summary>
        [Description("受击者X坐标")]
        public float beHitX = 0;

        /// <summary>
        /// 受击者Y坐标
        /// </summary>
        [Description("受击者Y坐标")]
        public float beHitY = 0;


        /// <summary>
        /// 攻击者X坐标
        /// </summary>
        [Description("攻击者X坐标")]
        public float shootX = 0;

        /// <summary>
        /// 攻击者Y坐标
        /// </summary>
        [Description("攻击者Y坐标")]
        public float shootY = 0;


        /// <summary>
        /// 攻击者枪口Yaw角度单位度
        /// </summary>
        [Description("攻击者枪口Yaw角度单位度")]
        public float shootYaw = 0;

        /// <summary>
        /// 攻击者枪口Pitch角度单位度
        /// </summary>
        [Description("攻击者枪口Pitch角度单位度")]
        public float shootPitch = 0;


        /// <summary>
        /// 攻击者发弹丸初速度
        /// </summary>
        [Description("攻击者发弹丸初速度")]
        public float shootStartSpeed = 0;


        /// <summary>
        /// 发弹丸和受击间隔
        /// </summary>
        [Description("发弹丸和受击间隔")]
        public Int32 timeGapBetweenShootAndBeHit = 0;

        /// <summary>
        /// 攻击者Yaw角度与两机器人连线产生的偏移角度，单位度，用于评估是否在扇形角度范围
        /// </summary>
        [Description("攻击者Yaw角度与两机器人连线产生的偏移角度，单位度，用于评估是否在扇形角度范围")]
        public float attackerShiftAngle = 0;

        /// <summary>
        /// 两者之间的连线距离与扇形半径的差值，单位度，用于评估是否在扇形区域距离范围
        /// </summary>
        [Description("两者之间的连线距离与扇形半径的差值，单位度，用于评估是否在扇形区域距离范围")]
        public float distanceBetweenSectorBorderAndRobot = 0;


        /// <summary>
        /// 子弹落距离受击者的平面距离
        /// </summary>
        [Description("子弹落距离受击者的平面距离")]
        public float bulletYawDistance = 0;

        /// <summary>
        /// 子弹飞行距离，同时也是扇形的半径长度
        /// </summary>
        [Description("子弹飞行距离，同时也是扇形的半径长度")]
        public float bulletFlyDistance = 0;


        /// <summary>
        /// 两机器人间的距离
        /// </summary>
        [Description("两机器人间的距离")]
        public float robotDistance = 0;

        /// <summary>
        /// 扇形检测在此机器人距离下，得到的扇形角度容错标准
        /// </summary>
        [Description("扇形检测在此机器人距离下，得到的扇形角度容错标准")]
        public float sectorShiftAngleStandard = 0;

        /// <summary>
        /// 扇形检测在此机器人距离下，得到的扇形半径与机器人距离差值的容错标准
        /// </summary>
        [Description("扇形检测在此机器人距离下，得到的扇形半径与机器人距离差值的容错标准")]
        public float sectorShiftdistanceStandard = 0;

        /// <summary>
        /// 旧检测机制，子弹落距离受击者的平面距离的容错标准，判定击杀的标准
        /// </summary>
        [Description("旧检测机制，子弹落距离受击者的平面距离的容错标准，判定击杀的标准")]
        public float bulletYawDistanceStandard = 0;

        /// <summary>
        /// 检测结果由哪种检测机制下决策
        /// </summary>
        [Description("检测结果由哪种检测机制下决策")]
        public byte detectResultType = 0;

        /// <summary>
        ///  此次检测后受击者本局不同s受击类型的累计数量
        /// </summary>
        [Description(" 此次检测后受击者本局不同s受击类型的累计数量")]
        public Int32 beHit42MMCnt = 0;

        /// <summary>
        ///  此次检测后受击者本局不同s受击类型的累计数量
        /// </summary>
        [Description(" 此次检测后受击者本局不同s受击类型的累计数量")]
        public Int32 beHit17MMCnt = 0;

        /// <summary>
        /// Serializes all 22 fields in declaration order. The order is three identity and type
        /// bytes, seven position, angle and speed floats, the shot-to-hit gap as an int, eight
        /// detection floats, the result-type byte and the two hit counters. UnPack reads exactly
        /// this sequence. Any field added, removed or reordered here must be changed in UnPack and
        /// GetSize as well.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(this.beAttacker);
            buffer.WriteByte(this.attacker);
            buffer.WriteByte(this.beHitType);
            buffer.WriteFloat(this.beHitX);
            buffer.WriteFloat(this.beHitY);
            buffer.WriteFloat(this.shootX);
            buffer.WriteFloat(this.shootY);
            buffer.WriteFloat(this.shootYaw);
            buffer.WriteFloat(this.shootPitch);
            buffer.WriteFloat(this.shootStartSpeed);
            // The gap is the only Int32 among the leading measurements. It sits between the seven
            // shot floats and the eight detection floats, so changing its width would shift the
            // offset of every later value.
            buffer.WriteInt(this.timeGapBetweenShootAndBeHit);
            buffer.WriteFloat(this.attackerShiftAngle);
            buffer.WriteFloat(this.distanceBetweenSectorBorderAndRobot);
            buffer.WriteFloat(this.bulletYawDistance);
            buffer.WriteFloat(this.bulletFlyDistance);
            buffer.WriteFloat(this.robotDistance);
            buffer.WriteFloat(this.sectorShiftAngleStandard);
            buffer.WriteFloat(this.sectorShiftdistanceStandard);
            buffer.WriteFloat(this.bulletYawDistanceStandard);
            // With four bytes per float and int, detectResultType lands at offset 67, and the two
            // counters follow at offsets 68 and 72. No padding is written around this lone byte.
            buffer.WriteByte(this.detectResultType);
            buffer.WriteInt(this.beHit42MMCnt);
            buffer.WriteInt(this.beHit17MMCnt);
        }

        /// <summary>
        /// Fills this instance in place, in Pack's order, and returns the same object typed as
        /// S1ProtoBase. The header argument is never read, so the body layout never varies with
        /// header contents.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.beAttacker = buffer.ReadByte();
            // When attacker is 0 or the opposing base, the attacker-related fields below are still
            // read unconditionally. This keeps every later field aligned; only their meaning is
            // void.
            this.attacker = buffer.ReadByte();
            this.beHitType = buffer.ReadByte();
            this.beHitX = buffer.ReadFloat();
            this.beHitY = buffer.ReadFloat();
            this.shootX = buffer.ReadFloat();
            this.shootY = buffer.ReadFloat();
            this.shootYaw = buffer.ReadFloat();
            this.shootPitch = buffer.ReadFloat();
            this.shootStartSpeed = buffer.ReadFloat();
            this.timeGapBetweenShootAndBeHit = buffer.ReadInt();
            this.attackerShiftAngle = buffer.ReadFloat();
            this.distanceBetweenSectorBorderAndRobot = buffer.ReadFloat();
            this.bulletYawDistance = buffer.ReadFloat();
            this.bulletFlyDistance = buffer.ReadFloat();
            this.robotDistance = buffer.ReadFloat();
            this.sectorShiftAngleStandard = buffer.ReadFloat();
            this.sectorShiftdistanceStandard = buffer.ReadFloat();
            this.bulletYawDistanceStandard = buffer.ReadFloat();
            this.detectResultType = buffer.ReadByte();
            this.beHit42MMCnt = buffer.ReadInt();
            // This is the last value read. Counting four bytes per float and int, 76 bytes have
            // been consumed at this point, the figure GetSize reports.
            this.beHit17MMCnt = buffer.ReadInt();
            return this;
        }

        /// <summary>
        /// 76 = 3 bytes + 7 floats (28) + 1 int (4) + 8 floats (32) + 1 byte + 2 ints (8), with
        /// four bytes per float and int. It is a literal, so it must be recomputed by hand whenever
        /// Pack changes.
        /// </summary>
        public override Int32 GetSize()
        {
            return 76;
        }
    }

    ///////////////////////////////////////////////2022自定义协议-end////////////////////////////////////////////////////////////



    ///////////////////////////////////////////////2023自定义协议start////////////////////////////////////////////////////////////

    //////////////////////////////////////////////////3.29新增//////////////////////////////////////////////////////////////

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SubProcessStatus
    {
        /// <summary>
        /// 发送者id 0 legion 1 ufo
        /// </summary>
        public byte clientid;
        /// <summary>
        /// 守护程序状态为0x02表示不存在 为0x01表示启动 为0x00表示未启动
        /// </summary>
        public byte daemon;

        /// <summary>
        /// SubProcessStatus repeats, field for field and in the same order, the ten bytes of
        /// S1BattleProto2023ClientSubProcessStatus. Its sequential layout with Pack = 1 makes it
        /// ten bytes with no padding, the same length that message's GetSize returns. Each restart
        /// count is one byte, so it holds 0 to 255.
        /// </summary>
        public byte RCRestartCount;
        public byte RYRestartCount;
        public byte VideoRestartCount;
        public byte MarkerRestartCount;

        /// <summary>
        /// RC子进程状态 0x02表示不存在 0x01表示启动 0x00表示未启动
        /// </summary>
        public byte RCStatus;
        /// <summary>
        /// RY子进程状态 0x00表示仲裁发送端为2 此时 0x00表示不存在  0x01表示启动 0x02表示未启动
        /// 0x00表示仲裁发送端为1 此时 0x00表示未启动 0x01表示启动 0x02表示不存在
        /// </summary>
        public byte YCStatus;
        /// <summary>
        /// 图传状态（没有状态）
        /// </summary>
        public byte VideoStatus;
        /// <summary>
        /// 标志帧状态(没有状态)
        /// </summary>
        public byte MarkerStatus;
    }

    /// <summary>
    /// Carries one client's daemon state, four restart counts and four subprocess states as ten
    /// single-byte fields. Pack and UnPack copy them in declaration order with no conversion. The
    /// resulting bytes therefore match the packed SubProcessStatus layout above.
    /// </summary>
    public class S1BattleProto2023ClientSubProcessStatus : S1ProtoBase
    {
        /// <summary>
        /// 发送者id 0 legion 1 ufo
        /// </summary>
        public byte clientid;
        /// <summary>
        /// 守护程序状态为0x02表示不存在 为0x01表示启动 为0x00表示未启动
        /// </summary>
        public byte daemon;

        /// <summary>
        /// On the wire the four restart counts take body offsets 2 to 5, in the order RC, RY,
        /// Video, Marker. They sit between daemon at offset 1 and the status bytes.
        /// </summary>
        public byte RCRestartCount;
        public byte RYRestartCount;
        public byte VideoRestartCount;
        public byte MarkerRestartCount;

        /// <summary>
        /// RC子进程状态 0x02表示不存在 0x01表示启动 0x00表示未启动
        /// </summary>
        public byte RCStatus;
        /// <summary>
        /// RY子进程状态 0x00表示仲裁发送端为2 此时 0x00表示不存在  0x01表示启动 0x02表示未启动
        /// 0x00表示仲裁发送端为1 此时 0x00表示未启动 0x01表示启动 0x02表示不存在
        /// </summary>
        public byte YCStatus;
        /// <summary>
        /// 图传状态（没有状态）
        /// </summary>
        public byte VideoStatus;
        /// <summary>
        /// 标志帧状态(没有状态)
        /// </summary>
        public byte MarkerStatus;


        /// <summary>
        /// Writes one byte per field. Because only single bytes are involved, byte order plays no
        /// part in this message.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(this.clientid);
            buffer.WriteByte(this.daemon);
            buffer.WriteByte(this.RCRestartCount);
            buffer.WriteByte(this.RYRestartCount);
            buffer.WriteByte(this.VideoRestartCount);
            buffer.WriteByte(this.MarkerRestartCount);
            // The four status bytes occupy offsets 6 to 9. YCStatus at offset 7 has a coding that
            // depends on the sending side, and it is passed through unchanged.
            buffer.WriteByte(this.RCStatus);
            buffer.WriteByte(this.YCStatus);
            buffer.WriteByte(this.VideoStatus);
            buffer.WriteByte(this.MarkerStatus);
        }

        /// <summary>
        /// Reads the ten bytes back in Pack's order and returns this. The header argument is not
        /// consulted.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.clientid = buffer.ReadByte();
            this.daemon = buffer.ReadByte();
            this.RCRestartCount = buffer.ReadByte();
            this.RYRestartCount = buffer.ReadByte();
            this.VideoRestartCount = buffer.ReadByte();
            this.MarkerRestartCount = buffer.ReadByte();
            this.RCStatus = buffer.ReadByte();
            this.YCStatus = buffer.ReadByte();
            this.VideoStatus = buffer.ReadByte();
            this.MarkerStatus = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// Ten one-byte fields at offsets 0 to 9. This count must track any field added to Pack or
        /// UnPack.
        /// </summary>
        public override int GetSize()
        {
            return 1 * 10;
        }
    }

    /// <summary>
    /// Reports one robot's tech-core exchange state in 44 fields. These cover arm pose,
    /// exchange-flow stage flags, countdown timers, success tallies, device temperatures and
    /// sync-operation timers. Every field has a fixed width, so the body is always 82 bytes.
    /// </summary>
    [Description("科技核心状态同步协议-TechCoreStateNotify")]
    public class S1BattleProto2022ClienTechCoreStateNotify : S1ProtoBase
    {


        [Description("id")]
        public byte robot_id;


        /// <summary>
        /// Like the other flag fields here, is_online is a byte rather than a bool. It is written
        /// as one byte, and any value 0 to 255 survives a round trip unchanged.
        /// </summary>
        public byte is_online;


        [Description("选手最近一次选择的档位")]
        public byte techcore_level;


        [Description("最高装配等级固定值")]
        public byte max_level;


        /// <summary>
        /// Worked example of the bit coding: a value of 0x05 sets bits 0 and 2, so levels 1 and 3
        /// are on offer. By the same rule, with max_level at 4, bit 3 stands for level 4.
        /// </summary>
        [Description("能够兑换的等级,bit0  标识1级别,以此类推到最高级，最高级可选表示可抢夺")]
        public byte can_exchange_levels;


        /// <summary>
        /// x is the first of six consecutive floats: x, y, z, then pitch, roll, yaw. Counting four
        /// bytes each, they occupy offsets 5 through 28, right after the five leading bytes.
        /// </summary>
        [Description("机械臂坐标")]
        public float x;


        public float y;


        public float z;


        public float pitch;


        public float roll;


        public float yaw;


        /// <summary>
        /// position_uid is the first two-byte field, at offsets 29 and 30. WriteUShort and
        /// ReadUShort must stay paired for it so both sides agree on its width.
        /// </summary>
        [Description("点位UID")]
        public UInt16 position_uid;


        /// <summary>
        /// state through is_assembly_area form a run of six single bytes at offsets 31 to 36.
        /// </summary>
        [Description("兑换流程状态")]
        public byte state;


        [Description("放入状态 0：未放入 1：等待放入 2：已经放入")]
        public byte putin_state;


        [Description("平移状态 0：未平移 1：等待平移 2：已经平移")]
        public byte move_state;


        [Description("旋转状态 0：未旋转 1：等待旋转 2：已经旋转")]
        public byte rotate_state;


        [Description("被抢夺状态 0 未被抢夺 1已被抢夺")]
        public byte be_robbed;


        [Description("工程是否在装配区")]
        public byte is_assembly_area;


        /// <summary>
        /// Seven UInt16 timers follow, from leave_assembly_countdown to
        /// left_buffer_time_to_be_robbed, at offsets 37 to 50. Being unsigned 16-bit values, they
        /// cannot go negative and top out at 65535.
        /// </summary>
        [Description("离开装配区倒计时")]
        public UInt16 leave_assembly_countdown;


        [Description("最高等级限定同时完成时长上限")]
        public UInt16 fix_timegap_both_complete;


        [Description("最高等级限定同时完成倒计时剩余时长")]
        public UInt16 left_timegap_both_complete;


        [Description("最高等级限定可兑换操作时长上限")]
        public UInt16 fix_exchange_time_in_max_level;


        [Description("最高等级限定可兑换操作剩余时长")]
        public UInt16 left_time_in_max_level;


        [Description("被对方抢夺占用的缓冲期时限固定值，缓冲结束后清矿完成在进入被抢夺状态")]
        public UInt16 fix_buffer_time_to_be_robbed;


        [Description("被对方抢夺占用的缓冲期剩余时间，缓冲结束后清矿完成在进入被抢夺状态")]
        public UInt16 left_buffer_time_to_be_robbed;


        /// <summary>
        /// error_code is the only UInt32 in this message. It takes four bytes at offsets 51 to 54
        /// and is written with WriteUInt.
        /// </summary>
        [Description("错误码")]
        public UInt32 error_code;


        /// <summary>
        /// The four per-level success tallies and the two motor temperatures fill offsets 55 to 60,
        /// all as single bytes. Each tally is capped at 255, and each temperature is an unsigned
        /// value from 0 to 255.
        /// </summary>
        [Description("一级成功次数")]
        public byte success_times_for_lv1;


        [Description("二级成功次数")]
        public byte success_times_for_lv2;


        [Description("三级成功次数")]
        public byte success_times_for_lv3;


        [Description("4级成功次数")]
        public byte success_times_for_lv4;


        [Description("平移重力补偿电机温度")]
        public byte move_compensation_motor_temperature;


        [Description("旋转重力补偿电机温度")]
        public byte rotation_compensation_motor_temperature;


        /// <summary>
        /// magnet_current takes offsets 61 and 62. Being unsigned, it carries only a magnitude; a
        /// negative current cannot be expressed here.
        /// </summary>
        [Description("电磁铁电流(绝对值)")]
        public UInt16 magnet_current;


        /// <summary>
        /// magnet_is_open and is_exchanging are single bytes at offsets 63 and 64.
        /// </summary>
        [Description("电磁铁开启与否")]
        public byte magnet_is_open;


        [Description("是否在兑换中")]
        public byte is_exchanging;


        /// <summary>
        /// The three step countdowns and the fixed sync length are UInt16 milliseconds at offsets
        /// 65 to 72. The longest span any of them can carry is 65535 ms, about 65.5 seconds.
        /// </summary>
        [Description("同步操作1剩余倒计时,毫秒")]
        public UInt16 left_time_step1_for_cooperate;


        [Description("同步操作2剩余倒计时,毫秒")]
        public UInt16 left_time_step2_for_cooperate;


        [Description("同步操作3剩余倒计时,毫秒")]
        public UInt16 left_time_step3_for_cooperate;


        [Description("同步操作固定倒计时时长,毫秒")]
        public UInt16 fix_sync_time_fo_cooperate;


        /// <summary>
        /// This is a signed Int32 at offsets 73 to 76, so the -1 global marker can be carried. Code
        /// reading it has to test for -1 before treating it as a count of seconds.
        /// </summary>
        [Description("禁止同步操作的剩余处罚时间秒级，-1代表全局")]
        public Int32 left_penalty_time_to_start_cooperate;


        /// <summary>
        /// This single byte sits at offset 77, ahead of the two soft-stop bytes.
        /// </summary>
        [Description("对方不处于可同步操作的状态")]
        public byte is_enemy_not_ready_to_coopertate;


        /// <summary>
        /// The soft-stop duration and its maximum are single bytes of seconds, at offsets 78 and
        /// 79. Both are therefore limited to 255 seconds.
        /// </summary>
        [Description("正计时超载后软急停累计时长,秒级")]
        public byte cooperate_soft_stop_duration;


        [Description("正计时超载后软急停累计时长上限，达到后发惩罚奖励，秒级")]
        public byte cooperate_soft_stop_duration_max;


        /// <summary>
        /// magnet_temperature is a signed Int16, written with WriteShort as the last two bytes at
        /// offsets 80 and 81. Unlike the byte-wide motor temperatures, it can hold readings below
        /// zero.
        /// </summary>
        [Description("电磁铁温度")]
        public Int16 magnet_temperature;


        /// <summary>
        /// Writes all 44 fields in declaration order, using the write call that matches each type's
        /// width: WriteByte, WriteFloat, WriteUShort, WriteUInt, WriteInt or WriteShort. The
        /// sequence must stay identical to UnPack's.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(this.robot_id);
            buffer.WriteByte(this.is_online);
            buffer.WriteByte(this.techcore_level);
            buffer.WriteByte(this.max_level);
            buffer.WriteByte(this.can_exchange_levels);
            buffer.WriteFloat(this.x);
            buffer.WriteFloat(this.y);
            buffer.WriteFloat(this.z);
            buffer.WriteFloat(this.pitch);
            buffer.WriteFloat(this.roll);
            buffer.WriteFloat(this.yaw);
            buffer.WriteUShort(this.position_uid);
            buffer.WriteByte(this.state);
            buffer.WriteByte(this.putin_state);
            buffer.WriteByte(this.move_state);
            buffer.WriteByte(this.rotate_state);
            buffer.WriteByte(this.be_robbed);
            buffer.WriteByte(this.is_assembly_area);
            buffer.WriteUShort(this.leave_assembly_countdown);
            buffer.WriteUShort(this.fix_timegap_both_complete);
            buffer.WriteUShort(this.left_timegap_both_complete);
            buffer.WriteUShort(this.fix_exchange_time_in_max_level);
            buffer.WriteUShort(this.left_time_in_max_level);
            buffer.WriteUShort(this.fix_buffer_time_to_be_robbed);
            buffer.WriteUShort(this.left_buffer_time_to_be_robbed);
            buffer.WriteUInt(this.error_code);
            buffer.WriteByte(this.success_times_for_lv1);
            buffer.WriteByte(this.success_times_for_lv2);
            buffer.WriteByte(this.success_times_for_lv3);
            buffer.WriteByte(this.success_times_for_lv4);
            buffer.WriteByte(this.move_compensation_motor_temperature);
            buffer.WriteByte(this.rotation_compensation_motor_temperature);
            buffer.WriteUShort(this.magnet_current);
            buffer.WriteByte(this.magnet_is_open);
            buffer.WriteByte(this.is_exchanging);
            buffer.WriteUShort(this.left_time_step1_for_cooperate);
            buffer.WriteUShort(this.left_time_step2_for_cooperate);
            buffer.WriteUShort(this.left_time_step3_for_cooperate);
            buffer.WriteUShort(this.fix_sync_time_fo_cooperate);
            buffer.WriteInt(this.left_penalty_time_to_start_cooperate);
            buffer.WriteByte(this.is_enemy_not_ready_to_coopertate);
            buffer.WriteByte(this.cooperate_soft_stop_duration);
            buffer.WriteByte(this.cooperate_soft_stop_duration_max);
            buffer.WriteShort(this.magnet_temperature);
        }

        /// <summary>
        /// Refills this instance with the read call that mirrors each write in Pack, returns this,
        /// and ignores header. A read of the wrong width at any step would shift every field after
        /// it.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.robot_id = buffer.ReadByte();
            this.is_online = buffer.ReadByte();
            this.techcore_level = buffer.ReadByte();
            this.max_level = buffer.ReadByte();
            this.can_exchange_levels = buffer.ReadByte();
            this.x = buffer.ReadFloat();
            this.y = buffer.ReadFloat();
            this.z = buffer.ReadFloat();
            this.pitch = buffer.ReadFloat();
            this.roll = buffer.ReadFloat();
            this.yaw = buffer.ReadFloat();
            this.position_uid = buffer.ReadUShort();
            this.state = buffer.ReadByte();
            this.putin_state = buffer.ReadByte();
            this.move_state = buffer.ReadByte();
            this.rotate_state = buffer.ReadByte();
            this.be_robbed = buffer.ReadByte();
            this.is_assembly_area = buffer.ReadByte();
            this.leave_assembly_countdown = buffer.ReadUShort();
            this.fix_timegap_both_complete = buffer.ReadUShort();
            this.left_timegap_both_complete = buffer.ReadUShort();
            this.fix_exchange_time_in_max_level = buffer.ReadUShort();
            this.left_time_in_max_level = buffer.ReadUShort();
            this.fix_buffer_time_to_be_robbed = buffer.ReadUShort();
            this.left_buffer_time_to_be_robbed = buffer.ReadUShort();
            this.error_code = buffer.ReadUInt();
            this.success_times_for_lv1 = buffer.ReadByte();
            this.success_times_for_lv2 = buffer.ReadByte();
            this.success_times_for_lv3 = buffer.ReadByte();
            this.success_times_for_lv4 = buffer.ReadByte();
            this.move_compensation_motor_temperature = buffer.ReadByte();
            this.rotation_compensation_motor_temperature = buffer.ReadByte();
            this.magnet_current = buffer.ReadUShort();
            this.magnet_is_open = buffer.ReadByte();
            this.is_exchanging = buffer.ReadByte();
            this.left_time_step1_for_cooperate = buffer.ReadUShort();
            this.left_time_step2_for_cooperate = buffer.ReadUShort();
            this.left_time_step3_for_cooperate = buffer.ReadUShort();
            this.fix_sync_time_fo_cooperate = buffer.ReadUShort();
            this.left_penalty_time_to_start_cooperate = buffer.ReadInt();
            this.is_enemy_not_ready_to_coopertate = buffer.ReadByte();
            this.cooperate_soft_stop_duration = buffer.ReadByte();
            this.cooperate_soft_stop_duration_max = buffer.ReadByte();
            this.magnet_temperature = buffer.ReadShort();
            return this;
        }

        /// <summary>
        /// 82 = 5 bytes + 6 floats (24) + 1 UInt16 (2) + 6 bytes + 7 UInt16 (14) + 1 UInt32 (4) + 6
        /// bytes + 1 UInt16 (2) + 2 bytes + 4 UInt16 (8) + 1 Int32 (4) + 3 bytes + 1 Int16 (2),
        /// counting four bytes per float.
        /// </summary>
        public override int GetSize()
        {
            return 82;
        }
    }


    /// <summary>
    /// Carries map positions for twelve robots: six unprefixed entries, then six Friend-prefixed
    /// ones in the same role order. That order is hero, engineer, infantry 3, infantry 4, UAV,
    /// sentry. Each entry is a UInt16 X, a UInt16 Y and a one-byte mark state, a five-byte record.
    /// </summary>
    [Description("自定义客户端雷达标点标记位置信息-S1BattleProto2022CustomClientRadarMarkPositionInfo")]
    public class S1BattleProto2022CustomClientRadarMarkPositionInfo : S1ProtoBase
    {


        /// <summary>
        /// A UInt16 in centimetres ranges from 0 to 65535, so a coordinate reaches at most about
        /// 655 metres. It cannot be negative and is always a whole number of centimetres.
        /// </summary>
        [Description("英雄X坐标(cm)")]
        public UInt16 HeroPosX;


        [Description("英雄Y坐标(cm)")]
        public UInt16 HeroPosY;


        /// <summary>
        /// The mark state byte follows its X and Y pair: this one sits at offset 4, and the next
        /// robot's record starts at offset 5.
        /// </summary>
        [Description("英雄标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte HeroPosMarkState;


        [Description("工程X坐标(cm)")]
        public UInt16 EngineerPosX;


        [Description("工程Y坐标(cm)")]
        public UInt16 EngineerPosY;


        [Description("工程标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte EngineerPosMarkState;


        [Description("3号步兵X坐标(cm)")]
        public UInt16 Infan3PosX;


        [Description("3号步兵Y坐标(cm)")]
        public UInt16 Infan3PosY;


        [Description("3号步兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte Infan3PosMarkState;


        [Description("4号步兵X坐标(cm)")]
        public UInt16 Infan4PosX;


        [Description("4号步兵Y坐标(cm)")]
        public UInt16 Infan4PosY;


        [Description("4号步兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte Infan4PosMarkState;


        [Description("6号无人机X坐标(cm)")]
        public UInt16 UavPosX;


        [Description("6号无人机Y坐标(cm)")]
        public UInt16 UavPosY;


        [Description("6号无人机标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte UavPosMarkState;


        [Description("哨兵X坐标(cm)")]
        public UInt16 SentryPosX;


        [Description("哨兵Y坐标(cm)")]
        public UInt16 SentryPosY;


        [Description("哨兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte SentryPosMarkState;


        /// <summary>
        /// The Friend records begin at offset 30, which is the seventh record. Record n, counted
        /// from 0, starts at 5 × n. For example, FriendSentry, index 11, starts at offset 55.
        /// </summary>
        [Description("己方英雄X坐标(cm)")]
        public UInt16 FriendHeroPosX;


        [Description("己方英雄Y坐标(cm)")]
        public UInt16 FriendHeroPosY;


        [Description("己方英雄标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendHeroPosMarkState;


        [Description("己方工程X坐标(cm)")]
        public UInt16 FriendEngineerPosX;


        [Description("己方工程Y坐标(cm)")]
        public UInt16 FriendEngineerPosY;


        [Description("己方工程标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendEngineerPosMarkState;


        [Description("己方3号步兵X坐标(cm)")]
        public UInt16 FriendInfan3PosX;


        [Description("己方3号步兵Y坐标(cm)")]
        public UInt16 FriendInfan3PosY;


        [Description("己方3号步兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendInfan3PosMarkState;


        [Description("己方4号步兵X坐标(cm)")]
        public UInt16 FriendInfan4PosX;


        [Description("己方4号步兵Y坐标(cm)")]
        public UInt16 FriendInfan4PosY;


        [Description("己方4号步兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendInfan4PosMarkState;


        [Description("己方6号无人机X坐标(cm)")]
        public UInt16 FriendUavPosX;


        [Description("己方6号无人机Y坐标(cm)")]
        public UInt16 FriendUavPosY;


        [Description("己方6号无人机标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendUavPosMarkState;


        [Description("己方哨兵X坐标(cm)")]
        public UInt16 FriendSentryPosX;


        [Description("己方哨兵Y坐标(cm)")]
        public UInt16 FriendSentryPosY;


        [Description("己方哨兵标点标记状态 0未标记 1高亮 2高亮但UWB不可用")]
        public byte FriendSentryPosMarkState;


        /// <summary>
        /// Writes the twelve records in field order, X, Y and state for each. A new robot entry has
        /// to be added as a full five-byte record in Pack, UnPack and GetSize alike.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUShort(this.HeroPosX);
            buffer.WriteUShort(this.HeroPosY);
            buffer.WriteByte(this.HeroPosMarkState);
            buffer.WriteUShort(this.EngineerPosX);
            buffer.WriteUShort(this.EngineerPosY);
            buffer.WriteByte(this.EngineerPosMarkState);
            buffer.WriteUShort(this.Infan3PosX);
            buffer.WriteUShort(this.Infan3PosY);
            buffer.WriteByte(this.Infan3PosMarkState);
            buffer.WriteUShort(this.Infan4PosX);
            buffer.WriteUShort(this.Infan4PosY);
            buffer.WriteByte(this.Infan4PosMarkState);
            buffer.WriteUShort(this.UavPosX);
            buffer.WriteUShort(this.UavPosY);
            buffer.WriteByte(this.UavPosMarkState);
            buffer.WriteUShort(this.SentryPosX);
            buffer.WriteUShort(this.SentryPosY);
            buffer.WriteByte(this.SentryPosMarkState);
            buffer.WriteUShort(this.FriendHeroPosX);
            buffer.WriteUShort(this.FriendHeroPosY);
            buffer.WriteByte(this.FriendHeroPosMarkState);
            buffer.WriteUShort(this.FriendEngineerPosX);
            buffer.WriteUShort(this.FriendEngineerPosY);
            buffer.WriteByte(this.FriendEngineerPosMarkState);
            buffer.WriteUShort(this.FriendInfan3PosX);
            buffer.WriteUShort(this.FriendInfan3PosY);
            buffer.WriteByte(this.FriendInfan3PosMarkState);
            buffer.WriteUShort(this.FriendInfan4PosX);
            buffer.WriteUShort(this.FriendInfan4PosY);
            buffer.WriteByte(this.FriendInfan4PosMarkState);
            buffer.WriteUShort(this.FriendUavPosX);
            buffer.WriteUShort(this.FriendUavPosY);
            buffer.WriteByte(this.FriendUavPosMarkState);
            buffer.WriteUShort(this.FriendSentryPosX);
            buffer.WriteUShort(this.FriendSentryPosY);
            buffer.WriteByte(this.FriendSentryPosMarkState);
        }

        /// <summary>
        /// Reads the twelve records back in the same X, Y, state order and returns this. The header
        /// is not consulted, so the record count is fixed at twelve.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.HeroPosX = buffer.ReadUShort();
            this.HeroPosY = buffer.ReadUShort();
            this.HeroPosMarkState = buffer.ReadByte();
            this.EngineerPosX = buffer.ReadUShort();
            this.EngineerPosY = buffer.ReadUShort();
            this.EngineerPosMarkState = buffer.ReadByte();
            this.Infan3PosX = buffer.ReadUShort();
            this.Infan3PosY = buffer.ReadUShort();
            this.Infan3PosMarkState = buffer.ReadByte();
            this.Infan4PosX = buffer.ReadUShort();
            this.Infan4PosY = buffer.ReadUShort();
            this.Infan4PosMarkState = buffer.ReadByte();
            this.UavPosX = buffer.ReadUShort();
            this.UavPosY = buffer.ReadUShort();
            this.UavPosMarkState = buffer.ReadByte();
            this.SentryPosX = buffer.ReadUShort();
            this.SentryPosY = buffer.ReadUShort();
            this.SentryPosMarkState = buffer.ReadByte();
            this.FriendHeroPosX = buffer.ReadUShort();
            this.FriendHeroPosY = buffer.ReadUShort();
            this.FriendHeroPosMarkState = buffer.ReadByte();
            this.FriendEngineerPosX = buffer.ReadUShort();
            this.FriendEngineerPosY = buffer.ReadUShort();
            this.FriendEngineerPosMarkState = buffer.ReadByte();
            this.FriendInfan3PosX = buffer.ReadUShort();
            this.FriendInfan3PosY = buffer.ReadUShort();
            this.FriendInfan3PosMarkState = buffer.ReadByte();
            this.FriendInfan4PosX = buffer.ReadUShort();
            this.FriendInfan4PosY = buffer.ReadUShort();
            this.FriendInfan4PosMarkState = buffer.ReadByte();
            this.FriendUavPosX = buffer.ReadUShort();
            this.FriendUavPosY = buffer.ReadUShort();
            this.FriendUavPosMarkState = buffer.ReadByte();
            this.FriendSentryPosX = buffer.ReadUShort();
            this.FriendSentryPosY = buffer.ReadUShort();
            this.FriendSentryPosMarkState = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 12 records × (2 + 2 + 1) bytes = 60.
        /// </summary>
        public override int GetSize()
        {
            return 60;
        }
    }

    /// <summary>
    /// Packed twelve-byte device snapshot. Three Int16 measurements take offsets 0 to 5, ctrlMode
    /// is at offset 6, errCode at 7 and 8, and innerData, lastRecvMagnetCmd and lastRecvDeviceCmd
    /// at 9, 10 and 11. Pack = 1 keeps errCode at an odd offset with no padding. The properties
    /// below read and write parts of innerData only.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TechCoreDockingDeviceState
    {
        /// <summary>
        /// 垂直精度测量值(垂直目标位置为160,500)，单位:0.01mm
        /// </summary>
        public short vertical_pos;

        /// <summary>
        /// 旋转精度测量值(270度对应20.0 * 3.14159265 * 180/270-20/(0.5*0.5*3.14159265))，单位:0.1°
        /// </summary>
        public short rotation_pos;

        /// <summary>
        /// 垂直旋转精度测量值(翻转度数-54，54即180度))
        /// </summary>
        public short vertical_rotation_pos;

        /// <summary>
        /// 控制方式：0为磁铁外抓取，1为磁铁内放置  2 为磁铁外放置
        /// </summary>
        public byte ctrlMode;

        /// <summary>
        /// 返回值：设备状态的错误码
        /// </summary>
        public ushort errCode;

        /// <summary>
        /// 内联数据
        /// </summary>
        public byte innerData;

        /// <summary>
        /// 上一次收到的磁铁控制命名
        /// </summary>
        public byte lastRecvMagnetCmd;

        /// <summary>
        /// 上一次收到的设备端控制命令
        /// </summary>
        public byte lastRecvDeviceCmd;





        /// <summary>
        /// 磁铁状态，按内联方式定义
        /// </summary>
        public byte magnetState
        {
            // Passes offset 0 and width 1 into innerData. The four sensor properties below use
            // offsets 1 to 4 with the same width, so bits 5 to 7 of innerData are not mapped by
            // any property here.
            get
            {
                return ProtoManager.GetBitValue(innerData, 0, 1);
            }
            // The setter hands innerData by ref, so it changes this struct's own byte. Because the
            // type is a struct, setting the property on a copy, such as a local taken from a
            // collection, changes only that copy.
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 0, 1);
            }
        }

        /// <summary>
        /// 传感器1状态，按内联方式定义
        /// </summary>
        public byte sensor1State
        {
            // Offset 1, width 1. Sensor number n maps to offset n throughout, so sensor2State uses
            // 2, sensor3State 3 and sensor4State 4.
            get
            {
                return ProtoManager.GetBitValue(innerData, 1, 1);
            }
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 1, 1);
            }
        }

        /// <summary>
        /// 传感器2 状态，按内联方式定义
        /// </summary>
        public byte sensor2State
        {
            get
            {
                return ProtoManager.GetBitValue(innerData, 2, 1);
            }
            // Like every setter here, this writes into the shared innerData byte by ref. The
            // neighbouring flags live in the same byte.
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 2, 1);
            }
        }


        /// <summary>
        /// 传感器3 状态，按内联方式定义
        /// </summary>
        public byte sensor3State
        {
            get
            {
                return ProtoManager.GetBitValue(innerData, 3, 1);
            }
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 3, 1);
            }
        }

        /// <summary>
        /// 传感器4 状态，按内联方式定义
        /// </summary>
        public byte sensor4State
        {
            // Offset 4 is the highest bit these properties pass for innerData.
            get
            {
                return ProtoManager.GetBitValue(innerData, 4, 1);
            }
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 4, 1);
            }
        }
    }

    /// <summary>
    /// Packed eight-byte record: two UInt16 ore counts at offsets 0 and 2, then a UInt32 innerData
    /// at offset 4. The status properties read and write innerData through ProtoManager's 32-bit
    /// helpers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Server2RadarRadioEnemyResource
    {
        /// <summary>
        /// 矿石剩余数量
        /// </summary>
        public ushort LeftGold;

        /// <summary>
        /// 矿石已获得数量
        /// </summary>
        public ushort TotalGold;


        /// <summary>
        /// 内联数据
        /// </summary>
        public uint innerData;

        /// <summary>
        /// 己方飞镖部署点状态
        /// </summary>
        public byte SupplyAreaStatus
        {
            // Taking each argument pair as start bit and width, the properties tile bits 0 to 15
            // of innerData with no overlap. The pairs are (0,1), (1,2), (3,1), (4,2), (6,2), then
            // single bits 8 through 15. No property maps bits 16 to 31, and a new field has to
            // take an unused range.
            get
            {
                // The helper's result is cast to byte. With width 1 it fits, and the two-bit
                // fields, at most 3, fit as well.
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 0, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 0, 1);
            }
        }

        /// <summary>
        /// 中央高地矿石状态，按内联方式定义
        /// </summary>
        public byte CentralHighlandStatus
        {
            // Two bits starting at offset 1, so CentralHighlandStatus ranges from 0 to 3. For
            // example, bits 1 and 2 both set yield 3, while bit 2 alone yields 2.
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 1, 2);
            }
            // The setter writes into bits 1 and 2 through ref. A value above 3 does not fit in two
            // bits, and how the excess is handled rests with SetBitValueFromUInt32.
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 1, 2);
            }
        }
        /// <summary>
        /// 梯形高地矿石状态，按内联方式定义
        /// </summary>
        public byte TrapezoidHighlandStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 3, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 3, 1);
            }
        }

        /// <summary>
        /// 堡垒矿石状态，按内联方式定义
        /// </summary>
        public byte FortressStatus
        {
            // Bits 4 and 5. FortressStatus sits directly after the single TrapezoidHighlandStatus
            // bit at offset 3.
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 4, 2);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 4, 2);
            }
        }
        /// <summary>
        /// 前哨站矿石状态，按内联方式定义
        /// </summary>
        public byte OutpostStatus
        {
            // Bits 6 and 7 complete the lowest byte of innerData. BaseBuffStatus then starts the
            // second byte at bit 8.
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 6, 2);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 6, 2);
            }
        }

        /// <summary>
        /// 基地增益点矿石状态，按内联方式定义
        /// </summary>
        public byte BaseBuffStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 8, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 8, 1);
            }
        }

        /// <summary>
        /// 敌方坡道前隧道中状态
        /// </summary>
        public byte EnemySidePreRampTunnelStatusl
        {
            // Bits 9 to 12 hold the four tunnel flags, one bit each: enemy pre-ramp, then
            // post-ramp, then our pre-ramp, then post-ramp.
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 9, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 9, 1);
            }
        }

        /// <summary>
        /// 敌方坡道后隧道中状态
        /// </summary>
        public byte EnemySidePostRampTunnelStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 10, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 10, 1);
            }
        }

        /// <summary>
        /// 己方坡道前隧道中状态
        /// </summary>
        public byte OurSidePreRampTunnelStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 11, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 11, 1);
            }
        }

        /// <summary>
        /// 己方坡道后隧道中状态
        /// </summary>
        public byte OurSidePostRampTunnelStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 12, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 12, 1);
            }
        }

        /// <summary>
        /// 敌方高地上层飞坡/小资源岛状态
        /// </summary>
        public byte EnemyHighlandUpperModuleStatus
        {
            // Bits 13 to 15 hold the three upper-module flags, the last bits of innerData that any
            // property maps.
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 13, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 13, 1);
            }
        }

        /// <summary>
        /// 敌方坡道上层飞坡状态
        /// </summary>
        public byte EnemyRampUpperModuleStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 14, 1);
            }
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 14, 1);
            }
        }

        /// <summary>
        /// 己方公路资源岛状态
        /// </summary>
        public byte EnemyRoadUpperModuleStatus
        {
            get
            {
                return (byte)ProtoManager.GetBitValueFromUInt32(innerData, 15, 1);
            }
            // Like every setter in this struct, it writes into innerData by ref. On a copied
            // struct, only the copy changes.
            set
            {
                ProtoManager.SetBitValueFromUInt32(ref innerData, value, 15, 1);
            }
        }
    }
}
