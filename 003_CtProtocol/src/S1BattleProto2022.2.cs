/*
 * Defines the fixed-layout binary messages for robot arm target and real positions, arm speed
 * setting, a motor and sensor status report, IO control board configuration, outputs, state and
 * trigger reports, version queries, RFID requests and notifications, and a base control
 * acknowledgement. Every class derives from S1ProtoBase and overrides the same three members: Pack
 * writes the public fields into a ByteBuffer, UnPack reads them back in the identical order, and
 * GetSize returns the byte count of that layout. The order of calls inside Pack is the wire
 * format, so Pack, UnPack and GetSize of a class must always be changed together. A few messages
 * carry a length-prefixed list, and their UnPack rejects lengths outside the fixed bound before
 * reading any elements.
 */
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

/// <summary>
/// 机械臂目标点位下发控制-ExchangeProPosition
/// </summary>
[Description("机械臂目标点位下发控制-ExchangeProPosition")]
public class S1BattleProto2022ExchangeProPosition : S1ProtoBase
{
	/// <summary>
	/// 机械臂X轴的控制值 单位0.01mm
	/// </summary>
	public Int32 X;

	/// <summary>
	/// 机械臂Y轴的控制值 单位0.01mm
	/// </summary>
	public Int32 Y;

	/// <summary>
	/// 机械臂z轴的控制值 单位0.01mm
	/// </summary>
	public Int32 Z;

	/// <summary>
	/// 机械臂Pitch轴的控制值，单位0.01度
	/// </summary>
	public Int32 Pitch;

	/// <summary>
	/// 机械臂Roll轴的控制值，单位0.01度
	/// </summary>
	public Int32 Roll;

	/// <summary>
	/// 机械臂Yaw轴的控制值，单位0.01度
	/// </summary>
	public Int32 Yaw;

	/// <summary>
	/// 第几包位置包
	/// </summary>
	public UInt32 Seq;

	/// <summary>
	/// 驱动模块类型
	/// </summary>
	public byte ModuleType;

	/// <summary>
	/// 驱动模块ID
	/// </summary>
	public byte ModuleID;

	/// <summary>
	/// Writes six Int32 values, then the UInt32 Seq, then the two module bytes. The order follows
	/// the field declarations, and UnPack relies on it, so reordering a line here without changing
	/// UnPack shifts every later field.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteInt(this.X);
		buffer.WriteInt(this.Y);
		buffer.WriteInt(this.Z);
		buffer.WriteInt(this.Pitch);
		buffer.WriteInt(this.Roll);
		buffer.WriteInt(this.Yaw);
		buffer.WriteUInt(this.Seq);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	/// <summary>
	/// The header argument is not used. Fields are overwritten in place and the same instance is
	/// returned, so a caller can chain the result or ignore it.
	/// </summary>
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.X = buffer.ReadInt();
		this.Y = buffer.ReadInt();
		this.Z = buffer.ReadInt();
		this.Pitch = buffer.ReadInt();
		this.Roll = buffer.ReadInt();
		this.Yaw = buffer.ReadInt();
		this.Seq = buffer.ReadUInt();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 30 comes from 6 axis values × 4 bytes, plus 4 bytes for Seq, plus 1 byte each for ModuleType
	/// and ModuleID.
	/// </summary>
	public override int GetSize()
	{
		return 30;
	}
}

/// <summary>
/// 机械臂运动控制-ExchangeProRealPosition
/// </summary>
[Description("机械臂运动控制-ExchangeProRealPosition")]
public class S1BattleProto2022ExchangeProRealPosition : S1ProtoBase
{
	/// <summary>
	/// 机械臂X轴的控制值 单位0.01mm
	/// </summary>
	public Int32 X;

	/// <summary>
	/// 机械臂Y轴的控制值 单位0.01mm
	/// </summary>
	public Int32 Y;

	/// <summary>
	/// 机械臂z轴的控制值 单位0.01mm
	/// </summary>
	public Int32 Z;

	/// <summary>
	/// 机械臂Pitch轴的控制值，单位0.01度
	/// </summary>
	public Int32 Pitch;

	/// <summary>
	/// 机械臂Roll轴的控制值，单位0.01度
	/// </summary>
	public Int32 Roll;

	/// <summary>
	/// 机械臂Yaw轴的控制值，单位0.01度
	/// </summary>
	public Int32 Yaw;

	/// <summary>
	/// 机械臂收到的服务器下发的最新位置包序号
	/// </summary>
	[Description("机械臂收到的服务器下发的最新位置包序号")]
	public UInt32 Seq;

	/// <summary>
	/// 驱动模块类型
	/// </summary>
	public byte ModuleType;

	/// <summary>
	/// 驱动模块ID
	/// </summary>
	public byte ModuleID;

	/// <summary>
	/// The layout is identical to S1BattleProto2022ExchangeProPosition, field for field. Nothing in
	/// the payload tells the two messages apart; only the class chosen to decode them does.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteInt(this.X);
		buffer.WriteInt(this.Y);
		buffer.WriteInt(this.Z);
		buffer.WriteInt(this.Pitch);
		buffer.WriteInt(this.Roll);
		buffer.WriteInt(this.Yaw);
		buffer.WriteUInt(this.Seq);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.X = buffer.ReadInt();
		this.Y = buffer.ReadInt();
		this.Z = buffer.ReadInt();
		this.Pitch = buffer.ReadInt();
		this.Roll = buffer.ReadInt();
		this.Yaw = buffer.ReadInt();
		this.Seq = buffer.ReadUInt();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// Same 30 bytes as the position command: 24 for the axes, 4 for Seq and 2 module bytes.
	/// </summary>
	public override int GetSize()
	{
		return 30;
	}
}

/// <summary>
/// 0x3707 设置兑换站Pro机械臂运行速度
/// </summary>
[Description("0x3707 设置兑换站Pro机械臂运行速度")]
public class S1BattleProto2022ExchangeProSetArmRunSpeed : S1ProtoBase
{
	/// <summary>
	/// 最大速度百分比的值
	/// </summary>
	[Description("最大速度百分比的值")]
	public byte Speed;

	/// <summary>
	/// Seq sits between Speed and the module bytes on the wire, so it starts at byte offset 1
	/// rather than on a 4-byte boundary.
	/// </summary>
	public UInt32 Seq;

	/// <summary>
	/// 驱动模块类型
	/// </summary>
	public byte ModuleType;

	/// <summary>
	/// 驱动模块ID
	/// </summary>
	public byte ModuleID;

	/// <summary>
	/// Speed is a single byte, so any value from 0 to 255 passes through. Nothing here clamps it to
	/// a percentage range.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.Speed);
		buffer.WriteUInt(this.Seq);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.Speed = buffer.ReadByte();
		this.Seq = buffer.ReadUInt();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 7 = 1 (Speed) + 4 (Seq) + 1 (ModuleType) + 1 (ModuleID).
	/// </summary>
	public override int GetSize()
	{
		return 7;
	}
}

/// <summary>
/// 0x3708 设置兑换站Pro机械臂运行速度Ack
/// </summary>
[Description("0x3708 设置兑换站Pro机械臂运行速度Ack")]
public class S1BattleProto2022ExchangeProSetArmRunSpeedAck : S1ProtoBase
{
	/// <summary>
	/// 最大速度百分比的值
	/// </summary>
	[Description("最大速度百分比的值")]
	public byte Speed;

	/// <summary>
	/// The ack repeats the request's fields in the same order, so both messages share the 7-byte
	/// layout.
	/// </summary>
	public UInt32 Seq;

	/// <summary>
	/// 驱动模块类型
	/// </summary>
	public byte ModuleType;

	/// <summary>
	/// 驱动模块ID
	/// </summary>
	public byte ModuleID;

	/// <summary>
	/// The write order Speed, Seq, ModuleType, ModuleID must match UnPack below.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.Speed);
		buffer.WriteUInt(this.Seq);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.Speed = buffer.ReadByte();
		this.Seq = buffer.ReadUInt();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 7;
	}
}

/// <summary>
/// 飞猫状态-Safety_FlycatStatus
/// </summary>
[Description("飞猫状态-Safety_FlycatStatus")]
public class S1BattleProto2022FlyCatStatus : S1ProtoBase
{
	/// <summary>
	/// 0正常 1警告 2错误
	/// </summary>
	[Description("0正常 1警告 2错误")]
	public byte sys_state;

	/// <summary>
	/// 0服务器 1遥控器
	/// </summary>
	[Description("0服务器 1遥控器")]
	public byte ctrl_state;

	/// <summary>
	/// work_state and battery are raw bytes with no scale applied here. They travel unchanged
	/// between Pack and UnPack.
	/// </summary>
	public byte work_state;

	public byte battery;

	/// <summary>
	/// 传感器状态，从低位到高位，1代表触发
	/// </summary>
	[Description("传感器状态，从低位到高位，1代表触发")]
	public byte sensor_state;

	/// <summary>
	/// 一号电机在线状态，0在线 1离线
	/// </summary>
	[Description("一号电机在线状态，0在线 1离线")]
	public byte one_motor_online;

	/// <summary>
	/// 一号电机温度数值
	/// </summary>
	[Description("一号电机温度数值")]
	public byte one_motor_temperature;

	/// <summary>
	/// 2号电机在线状态，0在线 1离线
	/// </summary>
	[Description("2号电机在线状态，0在线 1离线")]
	public byte two_motor_online;

	/// <summary>
	/// 2号电机温度数值
	/// </summary>
	[Description("2号电机温度数值")]
	public byte two_motor_temperature;

	/// <summary>
	/// 一号电机(水平电机)转速数值
	/// </summary>
	[Description("一号电机(水平电机)转速数值")]
	public Int16 one_motor_speed;

	/// <summary>
	/// 二号电机(提升电机)转速数值
	/// </summary>
	[Description("二号电机(提升电机)转速数值")]
	public Int16 two_motor_speed;

	/// <summary>
	/// Writes nine single bytes first and then the two signed 16-bit motor speeds. The speeds
	/// therefore start at byte offset 9.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.sys_state);
		buffer.WriteByte(this.ctrl_state);
		buffer.WriteByte(this.work_state);
		buffer.WriteByte(this.battery);
		buffer.WriteByte(this.sensor_state);
		buffer.WriteByte(this.one_motor_online);
		buffer.WriteByte(this.one_motor_temperature);
		buffer.WriteByte(this.two_motor_online);
		buffer.WriteByte(this.two_motor_temperature);
		// WriteShort keeps the Int16 sign, so negative speed values survive a Pack/UnPack round
		// trip.
		buffer.WriteShort(this.one_motor_speed);
		buffer.WriteShort(this.two_motor_speed);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.sys_state = buffer.ReadByte();
		this.ctrl_state = buffer.ReadByte();
		this.work_state = buffer.ReadByte();
		this.battery = buffer.ReadByte();
		this.sensor_state = buffer.ReadByte();
		this.one_motor_online = buffer.ReadByte();
		this.one_motor_temperature = buffer.ReadByte();
		this.two_motor_online = buffer.ReadByte();
		this.two_motor_temperature = buffer.ReadByte();
		this.one_motor_speed = buffer.ReadShort();
		this.two_motor_speed = buffer.ReadShort();
		return this;
	}

	/// <summary>
	/// 13 = 9 single-byte fields + 2 speeds × 2 bytes.
	/// </summary>
	public override int GetSize()
	{
		return 13;
	}
}

/// <summary>
/// 设置DP的输出模式-IOCtrCfgSet
/// </summary>
[Description("设置DP的输出模式-IOCtrCfgSet")]
public class S1BattleProto2022IOCtrCfgSet : S1ProtoBase
{
	/// <summary>
	/// DP2模式设置1为spi模式, 0为IO模式
	/// </summary>
	[Description("DP2模式设置1为spi模式, 0为IO模式")]
	public byte IsDp2SpiMode;

	/// <summary>
	/// 是否将DP2的3678口(bit2567)设置为PWM输出
	/// </summary>
	[Description("是否将DP2的3678口(bit2567)设置为PWM输出")]
	public byte IsPwmDp2Io2;

	/// <summary>
	/// Together with IsPwmDp2Io2, these flags are the only four DP2 PWM switches this message
	/// sends. The status message S1BattleProto2022IOCtrState, by contrast, reports all eight DP2
	/// flags.
	/// </summary>
	public byte IsPwmDp2Io5;

	public byte IsPwmDp2Io6;

	public byte IsPwmDp2Io7;

	/// <summary>
	/// 输出PWM的频率
	/// </summary>
	[Description("输出PWM的频率")]
	public UInt16 Dp2PwmFrq;

	/// <summary>
	/// 是否设置DP1为输出
	/// </summary>
	[Description("是否设置DP1为输出")]
	public byte IsOutputDp1;

	/// <summary>
	/// DP1的IO口是否设置为触发式
	/// </summary>
	[Description("DP1的IO口是否设置为触发式")]
	public byte IsTriggerDp1Io0;

	/// <summary>
	/// Each trigger flag takes a whole byte rather than one bit, so the eight DP1 flags occupy
	/// eight consecutive bytes.
	/// </summary>
	public byte IsTriggerDp1Io1;

	public byte IsTriggerDp1Io2;

	public byte IsTriggerDp1Io3;

	public byte IsTriggerDp1Io4;

	public byte IsTriggerDp1Io5;

	public byte IsTriggerDp1Io6;

	public byte IsTriggerDp1Io7;

	/// <summary>
	/// DP3的IO口是否设置为触发式
	/// </summary>
	[Description("DP3的IO口是否设置为触发式")]
	public byte IsTriggerDp3Io0;

	public byte IsTriggerDp3Io1;

	public byte IsTriggerDp3Io2;

	public byte IsTriggerDp3Io3;

	public byte IsTriggerDp3Io4;

	public byte IsTriggerDp3Io5;

	public byte IsTriggerDp3Io6;

	public byte IsTriggerDp3Io7;

	/// <summary>
	/// In this message ModuleId comes before ModuleType. The arm messages use the reverse order, so
	/// copying code between classes must keep each class's own order.
	/// </summary>
	public byte ModuleId;

	public byte ModuleType;

	/// <summary>
	/// The wire order is the DP2 mode byte, four PWM flags, the 2-byte frequency, the DP1 output
	/// flag, eight DP1 trigger bytes, eight DP3 trigger bytes, then the module bytes.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.IsDp2SpiMode);
		buffer.WriteByte(this.IsPwmDp2Io2);
		buffer.WriteByte(this.IsPwmDp2Io5);
		buffer.WriteByte(this.IsPwmDp2Io6);
		buffer.WriteByte(this.IsPwmDp2Io7);
		// Dp2PwmFrq is written as an unsigned 16-bit value, so it ranges from 0 to 65535.
		buffer.WriteUShort(this.Dp2PwmFrq);
		buffer.WriteByte(this.IsOutputDp1);
		buffer.WriteByte(this.IsTriggerDp1Io0);
		buffer.WriteByte(this.IsTriggerDp1Io1);
		buffer.WriteByte(this.IsTriggerDp1Io2);
		buffer.WriteByte(this.IsTriggerDp1Io3);
		buffer.WriteByte(this.IsTriggerDp1Io4);
		buffer.WriteByte(this.IsTriggerDp1Io5);
		buffer.WriteByte(this.IsTriggerDp1Io6);
		buffer.WriteByte(this.IsTriggerDp1Io7);
		buffer.WriteByte(this.IsTriggerDp3Io0);
		buffer.WriteByte(this.IsTriggerDp3Io1);
		buffer.WriteByte(this.IsTriggerDp3Io2);
		buffer.WriteByte(this.IsTriggerDp3Io3);
		buffer.WriteByte(this.IsTriggerDp3Io4);
		buffer.WriteByte(this.IsTriggerDp3Io5);
		buffer.WriteByte(this.IsTriggerDp3Io6);
		buffer.WriteByte(this.IsTriggerDp3Io7);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.IsDp2SpiMode = buffer.ReadByte();
		this.IsPwmDp2Io2 = buffer.ReadByte();
		this.IsPwmDp2Io5 = buffer.ReadByte();
		this.IsPwmDp2Io6 = buffer.ReadByte();
		this.IsPwmDp2Io7 = buffer.ReadByte();
		this.Dp2PwmFrq = buffer.ReadUShort();
		this.IsOutputDp1 = buffer.ReadByte();
		this.IsTriggerDp1Io0 = buffer.ReadByte();
		this.IsTriggerDp1Io1 = buffer.ReadByte();
		this.IsTriggerDp1Io2 = buffer.ReadByte();
		this.IsTriggerDp1Io3 = buffer.ReadByte();
		this.IsTriggerDp1Io4 = buffer.ReadByte();
		this.IsTriggerDp1Io5 = buffer.ReadByte();
		this.IsTriggerDp1Io6 = buffer.ReadByte();
		this.IsTriggerDp1Io7 = buffer.ReadByte();
		this.IsTriggerDp3Io0 = buffer.ReadByte();
		this.IsTriggerDp3Io1 = buffer.ReadByte();
		this.IsTriggerDp3Io2 = buffer.ReadByte();
		this.IsTriggerDp3Io3 = buffer.ReadByte();
		this.IsTriggerDp3Io4 = buffer.ReadByte();
		this.IsTriggerDp3Io5 = buffer.ReadByte();
		this.IsTriggerDp3Io6 = buffer.ReadByte();
		this.IsTriggerDp3Io7 = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 26 = 5 single bytes + 2 (frequency) + 1 (DP1 output flag) + 8 (DP1 triggers) + 8 (DP3
	/// triggers) + 2 (module bytes).
	/// </summary>
	public override int GetSize()
	{
		return 26;
	}
}

/// <summary>
/// IOCtrCfgSetAck
/// </summary>
[Description("IOCtrCfgSetAck")]
public class S1BattleProto2022IOCtrCfgSetAck : S1ProtoBase
{
	/// <summary>
	/// No meaning for ErrCode values is defined here; the byte is carried as is. The three bytes
	/// are written in declaration order.
	/// </summary>
	public byte ErrCode;
	public byte ModuleId;
	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.ErrCode);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.ErrCode = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 3;
	}
}

/// <summary>
/// Carries two actuator bytes followed by ModuleId and ModuleType, four bytes in all. The Ack class
/// below has exactly the same layout.
/// </summary>
public class S1BattleProto2022IOCtrSetActuator : S1ProtoBase
{
	public byte actuator0;
	public byte actuator1;
	public byte ModuleId;
	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.actuator0);
		buffer.WriteByte(this.actuator1);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.actuator0 = buffer.ReadByte();
		this.actuator1 = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 4;
	}
}

/// <summary>
/// Same four-byte layout and order as S1BattleProto2022IOCtrSetActuator. The ack is decoded with
/// identical reads.
/// </summary>
public class S1BattleProto2022IOCtrSetActuatorAck : S1ProtoBase
{
	public byte actuator0;
	public byte actuator1;
	public byte ModuleId;
	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.actuator0);
		buffer.WriteByte(this.actuator1);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.actuator0 = buffer.ReadByte();
		this.actuator1 = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 4;
	}
}

/// <summary>
/// 设置IO控制板的输出值-IOCtrSetVal
/// </summary>
[Description("设置IO控制板的输出值-IOCtrSetVal")]
public class S1BattleProto2022IOCtrSetVal : S1ProtoBase
{
	/// <summary>
	/// This is the count written before the DP2 values, and Pack uses it as the loop bound.
	/// Dp2OutputVal must therefore hold at least this many entries, or the List indexer throws
	/// ArgumentOutOfRangeException. Entries beyond this count are not sent.
	/// </summary>
	public int Dp2OutputValsLen = 8;

	/// <summary>
	/// DP2输出值，PWM模式时，该值为占空比(万分比)；GPIO模式时，0低电平其余高电平
	/// </summary>
	[Description("DP2输出值，PWM模式时，该值为占空比(万分比)；GPIO模式时，0低电平其余高电平")]
	public List<UInt16> Dp2OutputVal = new List<UInt16>();

	/// <summary>
	/// 设置DP1的8个IO口的值，只有当DP1_IsOutPut为1时设置为输出模式，下面的值设置才有效
	/// </summary>
	[Description("设置DP1的8个IO口的值，只有当DP1_IsOutPut为1时设置为输出模式，下面的值设置才有效")]
	public byte OutDp1Io0;

	public byte OutDp1Io1;

	public byte OutDp1Io2;

	public byte OutDp1Io3;

	public byte OutDp1Io4;

	public byte OutDp1Io5;

	public byte OutDp1Io6;

	public byte OutDp1Io7;

	public byte ModuleId;

	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		// The count goes on the wire as a 4-byte int ahead of the values, so the receiver knows
		// how many UInt16 values to read.
		buffer.WriteInt(this.Dp2OutputValsLen);
		for (int i = 0; i < Dp2OutputValsLen; i++)
		{
			buffer.WriteUShort(this.Dp2OutputVal[i]);
		}
		buffer.WriteByte(this.OutDp1Io0);
		buffer.WriteByte(this.OutDp1Io1);
		buffer.WriteByte(this.OutDp1Io2);
		buffer.WriteByte(this.OutDp1Io3);
		buffer.WriteByte(this.OutDp1Io4);
		buffer.WriteByte(this.OutDp1Io5);
		buffer.WriteByte(this.OutDp1Io6);
		buffer.WriteByte(this.OutDp1Io7);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		// The count is read first and must lie between 0 and 8. Anything else throws
		// InvalidDataException before any value is read. For example, a count of 3 reads three
		// 2-byte values (6 bytes) and then continues with the DP1 bytes.
		this.Dp2OutputValsLen = buffer.ReadInt();
		if (this.Dp2OutputValsLen < 0 || this.Dp2OutputValsLen > 8)
		{
			throw new InvalidDataException("Dp2OutputValsLen out of range: " + this.Dp2OutputValsLen);
		}
		for (int i = 0; i < Dp2OutputValsLen; i++)
		{
			// Values are appended to whatever Dp2OutputVal already holds. A fresh instance ends
			// with exactly Dp2OutputValsLen entries, but calling UnPack twice on one instance
			// accumulates both lists.
			this.Dp2OutputVal.Add(buffer.ReadUShort());
		}
		this.OutDp1Io0 = buffer.ReadByte();
		this.OutDp1Io1 = buffer.ReadByte();
		this.OutDp1Io2 = buffer.ReadByte();
		this.OutDp1Io3 = buffer.ReadByte();
		this.OutDp1Io4 = buffer.ReadByte();
		this.OutDp1Io5 = buffer.ReadByte();
		this.OutDp1Io6 = buffer.ReadByte();
		this.OutDp1Io7 = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 30 = 4 (count) + 8 values × 2 + 8 DP1 bytes + 2 module bytes, which is the layout at the
	/// default count of 8. With a count of 3 the bytes actually written or read total 20, while
	/// this still returns 30.
	/// </summary>
	public override int GetSize()
	{
		return 30;
	}
}

/// <summary>
/// IOCtrSetValAck
/// </summary>
[Description("IOCtrSetValAck")]
public class S1BattleProto2022IOCtrSetValAck : S1ProtoBase
{
	/// <summary>
	/// errCode is followed by ModuleId and then ModuleType, three bytes in the same order as
	/// S1BattleProto2022IOCtrCfgSetAck.
	/// </summary>
	public byte errCode;
	public byte ModuleId;
	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.errCode);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.errCode = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 3;
	}
}

/// <summary>
/// IO控制板上传的状态同步包，10Hz 只读-IOCtrState
/// </summary>
[Description("IO控制板上传的状态同步包，10Hz 只读-IOCtrState")]
public class S1BattleProto2022IOCtrState : S1ProtoBase
{
	/// <summary>
	/// This is the length prefix for Dp3AdcVals. Pack loops to it, so the list must hold at least
	/// this many entries, and UnPack accepts values from 0 to 8.
	/// </summary>
	public int Dp3AdcValsListLen = 8;

	/// <summary>
	/// DP3 模拟输入ADC的值
	/// </summary>
	[Description("DP3 模拟输入ADC的值")]
	public List<UInt16> Dp3AdcVals = new List<UInt16>();

	/// <summary>
	/// IO控制板的DP1口只有GPIO，该DP口Input/Output 复用
	/// </summary>
	[Description("IO控制板的DP1口只有GPIO，该DP口Input/Output 复用")]
	public byte Dp1Gpio0;

	public byte Dp1Gpio1;

	public byte Dp1Gpio2;

	public byte Dp1Gpio3;

	public byte Dp1Gpio4;

	public byte Dp1Gpio5;

	public byte Dp1Gpio6;

	public byte Dp1Gpio7;

	/// <summary>
	/// DP3 模拟输入ADC，逻辑电平掩码，IO控制板会根据预设的阈值(500mv默认)将ADC转换成数字信号
	/// </summary>
	[Description("DP3 模拟输入ADC，逻辑电平掩码，IO控制板会根据预设的阈值(500mv默认)将ADC转换成数字信号")]
	public byte Dp3Adc1In0;

	public byte Dp3Adc1In1;

	public byte Dp3Adc1In2;

	public byte Dp3Adc1In3;

	public byte Dp3Adc1In4;

	public byte Dp3Adc1In5;

	public byte Dp3Adc1In6;

	public byte Dp3Adc1In7;

	/// <summary>
	/// DP2 为(PWM/GPIO共用)输出，8路输出中，只有3,6,7,8可以设置为PWM输出(bit 2567),
	/// </summary>
	[Description("DP2 为(PWM/GPIO共用)输出，8路输出中，只有3,6,7,8可以设置为PWM输出(bit 2567),")]
	public byte IsPwmDp2Io0;

	public byte IsPwmDp2Io1;

	public byte IsPwmDp2Io2;

	public byte IsPwmDp2Io3;

	public byte IsPwmDp2Io4;

	public byte IsPwmDp2Io5;

	public byte IsPwmDp2Io6;

	public byte IsPwmDp2Io7;

	/// <summary>
	/// Same scheme for Dp2OutVars: a 4-byte count on the wire, at most 8 on read, and it serves as
	/// the loop bound on write.
	/// </summary>
	public int Dp2OutValsListLen = 8;

	/// <summary>
	/// dp2输出的值，该路被设置为PWM是，代表占空比(万分值10000代表100%), 设置为GPIO时1高电平0低电平
	/// </summary>
	[Description("dp2输出的值，该路被设置为PWM是，代表占空比(万分值10000代表100%), 设置为GPIO时1高电平0低电平")]
	public List<UInt16> Dp2OutVars = new List<UInt16>();

	public UInt16 Dp2PwmFrq;

	public byte Error;

	public byte ModuleId;

	public byte ModuleType;

	/// <summary>
	/// The wire order differs from the declaration order. The eight DP1 GPIO bytes and the eight
	/// DP3 logic-level bytes come first, then the counted ADC list, the eight PWM flags, the
	/// counted DP2 output list, the frequency, Error and the module bytes.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.Dp1Gpio0);
		buffer.WriteByte(this.Dp1Gpio1);
		buffer.WriteByte(this.Dp1Gpio2);
		buffer.WriteByte(this.Dp1Gpio3);
		buffer.WriteByte(this.Dp1Gpio4);
		buffer.WriteByte(this.Dp1Gpio5);
		buffer.WriteByte(this.Dp1Gpio6);
		buffer.WriteByte(this.Dp1Gpio7);
		buffer.WriteByte(this.Dp3Adc1In0);
		buffer.WriteByte(this.Dp3Adc1In1);
		buffer.WriteByte(this.Dp3Adc1In2);
		buffer.WriteByte(this.Dp3Adc1In3);
		buffer.WriteByte(this.Dp3Adc1In4);
		buffer.WriteByte(this.Dp3Adc1In5);
		buffer.WriteByte(this.Dp3Adc1In6);
		buffer.WriteByte(this.Dp3Adc1In7);
		// The ADC count is written just before its values. Reading it back from offset 16 depends
		// on the sixteen single bytes above staying in place.
		buffer.WriteInt(this.Dp3AdcValsListLen);
		for (int i = 0; i < Dp3AdcValsListLen; i++)
		{
			buffer.WriteUShort(this.Dp3AdcVals[i]);
		}
		buffer.WriteByte(this.IsPwmDp2Io0);
		buffer.WriteByte(this.IsPwmDp2Io1);
		buffer.WriteByte(this.IsPwmDp2Io2);
		buffer.WriteByte(this.IsPwmDp2Io3);
		buffer.WriteByte(this.IsPwmDp2Io4);
		buffer.WriteByte(this.IsPwmDp2Io5);
		buffer.WriteByte(this.IsPwmDp2Io6);
		buffer.WriteByte(this.IsPwmDp2Io7);
		// The second list uses the same count-then-values scheme, starting after the eight PWM
		// flag bytes.
		buffer.WriteInt(this.Dp2OutValsListLen);
		for (int i = 0; i < Dp2OutValsListLen; i++)
		{
			buffer.WriteUShort(this.Dp2OutVars[i]);
		}
		buffer.WriteUShort(this.Dp2PwmFrq);
		buffer.WriteByte(this.Error);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	/// <summary>
	/// Reads mirror Pack exactly. Each list count is checked before its values are read, so a bad
	/// first count stops parsing before the second list is reached.
	/// </summary>
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.Dp1Gpio0 = buffer.ReadByte();
		this.Dp1Gpio1 = buffer.ReadByte();
		this.Dp1Gpio2 = buffer.ReadByte();
		this.Dp1Gpio3 = buffer.ReadByte();
		this.Dp1Gpio4 = buffer.ReadByte();
		this.Dp1Gpio5 = buffer.ReadByte();
		this.Dp1Gpio6 = buffer.ReadByte();
		this.Dp1Gpio7 = buffer.ReadByte();
		this.Dp3Adc1In0 = buffer.ReadByte();
		this.Dp3Adc1In1 = buffer.ReadByte();
		this.Dp3Adc1In2 = buffer.ReadByte();
		this.Dp3Adc1In3 = buffer.ReadByte();
		this.Dp3Adc1In4 = buffer.ReadByte();
		this.Dp3Adc1In5 = buffer.ReadByte();
		this.Dp3Adc1In6 = buffer.ReadByte();
		this.Dp3Adc1In7 = buffer.ReadByte();
		this.Dp3AdcValsListLen = buffer.ReadInt();
		if (this.Dp3AdcValsListLen < 0 || this.Dp3AdcValsListLen > 8)
		{
			throw new InvalidDataException("Dp3AdcValsListLen out of range: " + this.Dp3AdcValsListLen);
		}
		for (int i = 0; i < Dp3AdcValsListLen; i++)
		{
			// As in IOCtrSetVal, values are appended rather than replacing the list's contents.
			this.Dp3AdcVals.Add(buffer.ReadUShort());
		}
		this.IsPwmDp2Io0 = buffer.ReadByte();
		this.IsPwmDp2Io1 = buffer.ReadByte();
		this.IsPwmDp2Io2 = buffer.ReadByte();
		this.IsPwmDp2Io3 = buffer.ReadByte();
		this.IsPwmDp2Io4 = buffer.ReadByte();
		this.IsPwmDp2Io5 = buffer.ReadByte();
		this.IsPwmDp2Io6 = buffer.ReadByte();
		this.IsPwmDp2Io7 = buffer.ReadByte();
		this.Dp2OutValsListLen = buffer.ReadInt();
		// The 0 to 8 bound also caps the read at 16 bytes of DP2 values, whatever count arrives.
		if (this.Dp2OutValsListLen < 0 || this.Dp2OutValsListLen > 8)
		{
			throw new InvalidDataException("Dp2OutValsListLen out of range: " + this.Dp2OutValsListLen);
		}
		for (int i = 0; i < Dp2OutValsListLen; i++)
		{
			this.Dp2OutVars.Add(buffer.ReadUShort());
		}
		this.Dp2PwmFrq = buffer.ReadUShort();
		this.Error = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 69 = 8 (DP1) + 8 (DP3 levels) + 4 + 16 (ADC list) + 8 (PWM flags) + 4 + 16 (DP2 list) + 2
	/// (frequency) + 1 (Error) + 2 (module bytes). This holds when both counts are 8.
	/// </summary>
	public override int GetSize()
	{
		return 69;
	}
}

/// <summary>
/// IO控制板-触发式协议，用于触发时间小于100ms的设备(光电传感器)。IOCtrTriggerVal
/// </summary>
[Description("IO控制板-触发式协议，用于触发时间小于100ms的设备(光电传感器)。IOCtrTriggerVal")]
public class S1BattleProto2022IOCtrTriggerVal : S1ProtoBase
{
	/// <summary>
	/// 用byte代表8个IO，每一位代表一个IO口的val。通过before和after比较得出变化的IO口
	/// </summary>
	[Description("用byte代表8个IO，每一位代表一个IO口的val。通过before和after比较得出变化的IO口")]
	public byte Dp1InputValBefore;

	/// <summary>
	/// The DP3 bytes use the same one-bit-per-IO encoding as DP1. For example, before 0b00000101
	/// and after 0b00000100 differ only in bit 0, so only IO0 changed.
	/// </summary>
	public byte Dp3InputValBefore;

	public byte Dp1InputValAfter;

	public byte Dp3InputValAfter;

	/// <summary>
	/// SysTickMs is carried as a 4-byte unsigned value, placed after the four before/after bytes.
	/// </summary>
	public UInt32 SysTickMs;

	public byte ModuleId;

	public byte ModuleType;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.Dp1InputValBefore);
		buffer.WriteByte(this.Dp3InputValBefore);
		buffer.WriteByte(this.Dp1InputValAfter);
		buffer.WriteByte(this.Dp3InputValAfter);
		buffer.WriteUInt(this.SysTickMs);
		buffer.WriteByte(this.ModuleId);
		buffer.WriteByte(this.ModuleType);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.Dp1InputValBefore = buffer.ReadByte();
		this.Dp3InputValBefore = buffer.ReadByte();
		this.Dp1InputValAfter = buffer.ReadByte();
		this.Dp3InputValAfter = buffer.ReadByte();
		this.SysTickMs = buffer.ReadUInt();
		this.ModuleId = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 10 = 4 bitmask bytes + 4 (SysTickMs) + 2 module bytes.
	/// </summary>
	public override int GetSize()
	{
		return 10;
	}
}

/// <summary>
/// 查询版本-QueryRobotInfo
/// </summary>
[Description("查询版本-QueryRobotInfo")]
public class S1BattleProto2022QueryRobotInfo : S1ProtoBase
{
	/// <summary>
	/// A two-byte request with ModuleType first and ModuleId second.
	/// </summary>
	public byte ModuleType;
	public byte ModuleId;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleId);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.ModuleType = buffer.ReadByte();
		this.ModuleId = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 2;
	}
}

/// <summary>
/// 查询版本回复-QueryRobotInfoResult
/// </summary>
[Description("查询版本回复-QueryRobotInfoResult")]
public class S1BattleProto2022QueryRobotInfoResult : S1ProtoBase
{
	/// <summary>
	/// This is the count of device IDs written before the list. Pack needs DeviceIdList to hold at
	/// least this many Int32 entries, and UnPack accepts 0 to 12.
	/// </summary>
	public int DeviceIdListLen = 12;

	public List<Int32> DeviceIdList = new List<Int32>();

	public UInt32 LoaderVersion;
	public UInt32 AppVersion;
	public UInt32 Reserved;
	public byte ModuleType;
	public byte ModuleID;

	/// <summary>
	/// The wire order is LoaderVersion, AppVersion, the 4-byte count, that many 4-byte IDs,
	/// Reserved, then ModuleType and ModuleID.
	/// </summary>
	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteUInt(this.LoaderVersion);
		buffer.WriteUInt(this.AppVersion);
		buffer.WriteInt(this.DeviceIdListLen);
		for (int i = 0; i < DeviceIdListLen; i++)
		{
			buffer.WriteInt(this.DeviceIdList[i]);
		}
		buffer.WriteUInt(this.Reserved);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.LoaderVersion = buffer.ReadUInt();
		this.AppVersion = buffer.ReadUInt();
		this.DeviceIdListLen = buffer.ReadInt();
		// A count above 12 or below 0 throws InvalidDataException before any ID is read. A count
		// of 12 reads 48 bytes of IDs.
		if (this.DeviceIdListLen < 0 || this.DeviceIdListLen > 12)
		{
			throw new InvalidDataException("DeviceIdListLen out of range: " + this.DeviceIdListLen);
		}
		for (int i = 0; i < DeviceIdListLen; i++)
		{
			this.DeviceIdList.Add(buffer.ReadInt());
		}
		this.Reserved = buffer.ReadUInt();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 66 = 4 + 4 (versions) + 4 (count) + 12 IDs × 4 + 4 (Reserved) + 2 module bytes, the layout
	/// at the default count of 12.
	/// </summary>
	public override int GetSize()
	{
		return 66;
	}
}

/// <summary>
/// Eight single bytes followed by a 64-bit unsigned timestamp, 16 bytes in total. There are no
/// module bytes in this message.
/// </summary>
public class S1BattleProtoRFIDReq : S1ProtoBase
{
	public byte type;
	public byte area;
	public byte data0;
	public byte data1;
	public byte data2;
	public byte data3;
	public byte data4;
	public byte data5;
	public UInt64 timestamp;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.type);
		buffer.WriteByte(this.area);
		buffer.WriteByte(this.data0);
		buffer.WriteByte(this.data1);
		buffer.WriteByte(this.data2);
		buffer.WriteByte(this.data3);
		buffer.WriteByte(this.data4);
		buffer.WriteByte(this.data5);
		// WriteULong writes all 8 bytes of the timestamp last, at offset 8.
		buffer.WriteULong(this.timestamp);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.type = buffer.ReadByte();
		this.area = buffer.ReadByte();
		this.data0 = buffer.ReadByte();
		this.data1 = buffer.ReadByte();
		this.data2 = buffer.ReadByte();
		this.data3 = buffer.ReadByte();
		this.data4 = buffer.ReadByte();
		this.data5 = buffer.ReadByte();
		this.timestamp = buffer.ReadULong();
		return this;
	}

	public override int GetSize()
	{
		return 16;
	}
}

/// <summary>
/// Ten single bytes. The leading s0id and flag come before the same type, area and data0 to data5
/// sequence used by S1BattleProtoRFIDReq, and no timestamp follows.
/// </summary>
public class S1BattleProtoRFIDNotify : S1ProtoBase
{
	public byte s0id;
	public byte flag;
	public byte type;
	public byte area;
	public byte data0;
	public byte data1;
	public byte data2;
	public byte data3;
	public byte data4;
	public byte data5;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.s0id);
		buffer.WriteByte(this.flag);
		buffer.WriteByte(this.type);
		buffer.WriteByte(this.area);
		buffer.WriteByte(this.data0);
		buffer.WriteByte(this.data1);
		buffer.WriteByte(this.data2);
		buffer.WriteByte(this.data3);
		buffer.WriteByte(this.data4);
		buffer.WriteByte(this.data5);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.s0id = buffer.ReadByte();
		this.flag = buffer.ReadByte();
		this.type = buffer.ReadByte();
		this.area = buffer.ReadByte();
		this.data0 = buffer.ReadByte();
		this.data1 = buffer.ReadByte();
		this.data2 = buffer.ReadByte();
		this.data3 = buffer.ReadByte();
		this.data4 = buffer.ReadByte();
		this.data5 = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 10;
	}
}

/// <summary>
/// 基地外壳控制命令的ACK-BaseRobotDevCtlCmdAck
/// </summary>
[Description("基地外壳控制命令的ACK-BaseRobotDevCtlCmdAck")]
public class S1BattleProto2022RobotBaseDevCtlCmdAck : S1ProtoBase
{
	/// <summary>
	/// placeholder is written and read like any other byte. It keeps ModuleType and ModuleID at
	/// offsets 1 and 2.
	/// </summary>
	public byte placeholder;
	public byte ModuleType;
	public byte ModuleID;

	public override void Pack(ByteBuffer buffer)
	{
		buffer.WriteByte(this.placeholder);
		buffer.WriteByte(this.ModuleType);
		buffer.WriteByte(this.ModuleID);
	}
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
	{
		this.placeholder = buffer.ReadByte();
		this.ModuleType = buffer.ReadByte();
		this.ModuleID = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// 3 = placeholder + ModuleType + ModuleID.
	/// </summary>
	public override int GetSize()
	{
		return 3;
	}
}
