/*
 * Defines the match messages, one class per command, each laying its public fields out back to
 * back in a ByteBuffer with no padding. Pack writes fields in declaration order, UnPack reads them
 * back in the same order into the same instance and returns it, and GetSize sums the byte widths:
 * byte 1, ushort 2, uint and float 4, ulong 8. Most classes begin with a 2-byte command field, and
 * the decision classes add sub-content, sender and receiver ids before their payload. Two classes
 * carry a byte list prefixed by a one-byte count. [Description] attributes attach readable labels
 * to classes and fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using Google.Protobuf;
namespace ProtocolDefine
{
	//----2022协议文件----

		// 空中机器人能量状态
	[Description("空中机器人能量状态0x205 AirPlane 10Hz-StuAreialEnergy")]
	public class S1BattleProto2022StuAreialEnergy : S1ProtoBase
	{
		/// <summary>
		/// Command id written first; the whole message is 2 + 1 + 1 = 4 bytes: the command, then
		/// the status byte, then the remaining-time byte.
		/// </summary>
		public ushort Cmd;
		[Description("飞机状态")]
		public byte AirePlaneStatus; 
		/// <summary>
		/// As a single byte, the remaining time can only range from 0 to 255.
		/// </summary>
		[Description("剩余时间")]
		public byte RemainTime; 
		public S1BattleProto2022StuAreialEnergy()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.Cmd);
			buffer.WriteByte(this.AirePlaneStatus);
			buffer.WriteByte(this.RemainTime);
		}
		 /// <summary>
		 /// Reads the three fields back in Pack's order and returns this same instance, the pattern
		 /// every UnPack in this file follows. The header argument is not consulted here or in any
		 /// other UnPack shown.
		 /// </summary>
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmd = buffer.ReadUShort();
		        this.AirePlaneStatus = buffer.ReadByte();
		        this.RemainTime = buffer.ReadByte();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1 + 1;
		}
	}

		// 客户端接收信息 0x0305-ClientRecvInfo
	[Description("客户端接收信息 0x0305-ClientRecvInfo")]
	public class S1BattleProto2022StuClientRecvInfo : S1ProtoBase
	{
				
		/// <summary>
		/// Unlike most messages here, this one has no leading command field. It begins directly
		/// with the 2-byte target robot id, followed by two 4-byte floats, 10 bytes in all.
		/// </summary>
		public ushort TargetRobotId;
				
		public float TargetPosX;
				
		public float TargetPosY;
		public S1BattleProto2022StuClientRecvInfo()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.TargetRobotId);
			buffer.WriteFloat(this.TargetPosX);
			buffer.WriteFloat(this.TargetPosY);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.TargetRobotId = buffer.ReadUShort();
		        this.TargetPosX = buffer.ReadFloat();
		        this.TargetPosY = buffer.ReadFloat();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 4 + 4;
		}
	}

		// 客户端下发信息 0x0303-ClientSendCMD
	[Description("客户端下发信息 0x0303-ClientSendCMD")]
	public class S1BattleProto2022StuClientSendCMD : S1ProtoBase
	{
				
		/// <summary>
		/// The layout is the command, three 4-byte floats for the target position, single bytes for
		/// the keyboard and the robot id, and a trailing 2-byte source: 2 + 12 + 1 + 1 + 2 = 18
		/// bytes.
		/// </summary>
		public ushort Cmd;
				
		public float TargetPosX;
				
		public float TargetPosY;
				
		public float TargetPosZ;
				
		public byte CmdKeyboard;
				
		/// <summary>
		/// The robot id here is a single byte, while the receive-info message sends its robot id as
		/// 2 bytes, so the two layouts are not interchangeable.
		/// </summary>
		public byte TargetRobotId;
				
		public ushort CmdSource;
		public S1BattleProto2022StuClientSendCMD()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.Cmd);
			buffer.WriteFloat(this.TargetPosX);
			buffer.WriteFloat(this.TargetPosY);
			buffer.WriteFloat(this.TargetPosZ);
			buffer.WriteByte(this.CmdKeyboard);
			buffer.WriteByte(this.TargetRobotId);
			buffer.WriteUShort(this.CmdSource);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmd = buffer.ReadUShort();
		        this.TargetPosX = buffer.ReadFloat();
		        this.TargetPosY = buffer.ReadFloat();
		        this.TargetPosZ = buffer.ReadFloat();
		        this.CmdKeyboard = buffer.ReadByte();
		        this.TargetRobotId = buffer.ReadByte();
		        this.CmdSource = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 4 + 4 + 4 + 1 + 1 + 2;
		}
	}

		// 车间通信协议
	[Description("车间通信协议0x301-Communication")]
	public class S1BattleProto2022StuCommunication : S1ProtoBase
	{
				
		/// <summary>
		/// Holds only three 2-byte ids (sub-content, sender and receiver) with no payload, so the
		/// message is 6 bytes on the wire.
		/// </summary>
		public ushort DataId;
				
		public ushort SenderId;
				
		public ushort ReceiverId;
		public S1BattleProto2022StuCommunication()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.DataId);
			buffer.WriteUShort(this.SenderId);
			buffer.WriteUShort(this.ReceiverId);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.DataId = buffer.ReadUShort();
		        this.SenderId = buffer.ReadUShort();
		        this.ReceiverId = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 2 + 2;
		}
	}

		// 车间通信协议-Communication
	[Description("车间通信协议-CommunicationByteData")]
	public class S1BattleProto2022StuCommunicationByteData : S1ProtoBase
	{
						/// <summary>
						/// Default count of bytes in ByteDataList. Pack sends exactly this many
						/// list entries, so the list must hold at least this many or the indexing
						/// throws.
						/// </summary>
						public byte ByteDataListLen = 128;
				/// <summary>
				/// UnPack fills this list with Add, so a freshly constructed instance is expected
				/// when decoding; otherwise the new bytes follow any already present.
				/// </summary>
				public List<byte> ByteDataList=new List<byte>();
						
		[Description("0x301车间通信r->r，0x305雷达信息r->client")]
		public ushort Cmd;
						 
		[Description("机器人上发的协议不一定是128长，记录下来S0包头里带的包长度")]
		public ushort S0HeaderBodyLen;
						 
		[Description("解析出的学生信息")]
		public ushort dataid;
				
		public ushort senderid;
				
		public ushort receiverid;
		public S1BattleProto2022StuCommunicationByteData()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			// The layout is the command, the one-byte count, that many raw bytes, and then four
			// 2-byte fields. The count goes ahead of the bytes so that UnPack knows how many to
			// read before it reaches the trailing ids.
			buffer.WriteUShort(this.Cmd);
			buffer.WriteByte(this.ByteDataListLen);
			// A byte loop counter is enough because ByteDataListLen is itself a byte, which caps
			// the loop at 255 iterations.
			for(byte i=0;i<ByteDataListLen;i++)
			{
			 buffer.WriteByte(ByteDataList[i]);
			}
			buffer.WriteUShort(this.S0HeaderBodyLen);
			buffer.WriteUShort(this.dataid);
			buffer.WriteUShort(this.senderid);
			buffer.WriteUShort(this.receiverid);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmd = buffer.ReadUShort();
			        // The count read here replaces the default of 128, so the decoded list length
			        // follows the sender rather than the field initialiser.
			        this.ByteDataListLen = buffer.ReadByte();
			        for(byte i=0;i<ByteDataListLen;i++)
			        {
			         ByteDataList.Add(buffer.ReadByte());
			        }
		        // These four fields come after the variable-length bytes, so their position in the
		        // stream shifts with the count read above.
		        this.S0HeaderBodyLen = buffer.ReadUShort();
		        this.dataid = buffer.ReadUShort();
		        this.senderid = buffer.ReadUShort();
		        this.receiverid = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			// Fixed at 2 + 1 + 128 + 2 + 2 + 2 + 2 = 139 bytes, the size for the default 128-byte
			// list. ByteDataListLen is not read here.
			return 2+1+1*128+2+2+2+2;
		}
	}

		// 自定义控制器交互数据
	[Description("自定义控制器交互数据 0x0302-StuCustomControlData")]
	public class S1BattleProto2022StuCustomControlData : S1ProtoBase
	{
						/// <summary>
						/// Default list length of 30. It follows the same count-then-bytes scheme
						/// as the communication byte data, so Pack needs data to hold at least
						/// ListLen entries.
						/// </summary>
						public byte ListLen = 30;
                public List<byte> data=new List<byte>();
						
		public ushort Cmd;
		public S1BattleProto2022StuCustomControlData()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.Cmd);
			buffer.WriteByte(this.ListLen);
			for(byte i=0;i<ListLen;i++)
			{
			 buffer.WriteByte(data[i]);
			}
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmd = buffer.ReadUShort();
			        this.ListLen = buffer.ReadByte();
			        for(byte i=0;i<ListLen;i++)
			        {
			         // UnPack appends each byte to data, so decoding expects an empty list.
			         data.Add(buffer.ReadByte());
			        }
			return this;
		}
		public override int GetSize()
		{
			// 2 + 1 + 30 = 33 bytes, the size for the default ListLen of 30.
			return 2+1+1*30;
		}
	}

		// 比赛场地数据
	[Description("比赛场地数据0x0101 SelfTeam Trigger-StuEnvStatus")]
	public class S1BattleProto2022StuEnvStatus : S1ProtoBase
	{
				
		/// <summary>
		/// After the 2-byte command come eleven 4-byte unsigned status words, giving 2 + 44 = 46
		/// bytes.
		/// </summary>
		public ushort cmd;
				
		public uint Num1AddBloodPointStatus;
				
		public uint Num2AddBloodPointStatus;
				
		public uint Num3AddBloodPointStatus;
				
		public uint SmallRuneStatus;
				
		public uint BigRuneStatus;
		        
		[Description("己方中央高地R2占领状态，1已占领")]
		public uint CenterUpland;
		        
		[Description("己方梯形高地占领状态，1已占领")]
		public uint Trapezoid;
		        
		[Description("最后一次被飞镖击中的目标(开局默认为 0，1 前哨站，2 基地固定目标，3 基地随机固定目标 4 基地随机靶)")]
		public uint LastHittedByDartTime;
		        
		[Description("己方基地或前哨站最后一次被飞镖击中的比赛已过时间 0-420")]
		public uint LastHittedByDartTarget;
		        
		[Description("联盟赛中心增益点占领状态")]
		public uint CenterPointStatus;
		        
		[Description("堡垒增益点占领状态")]
		public uint Fortress;
		public S1BattleProto2022StuEnvStatus()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.cmd);
			buffer.WriteUInt(this.Num1AddBloodPointStatus);
			buffer.WriteUInt(this.Num2AddBloodPointStatus);
			buffer.WriteUInt(this.Num3AddBloodPointStatus);
			buffer.WriteUInt(this.SmallRuneStatus);
			buffer.WriteUInt(this.BigRuneStatus);
			buffer.WriteUInt(this.CenterUpland);
			buffer.WriteUInt(this.Trapezoid);
			// Pack and UnPack both place LastHittedByDartTime before LastHittedByDartTarget, and
			// that order is part of the layout.
			buffer.WriteUInt(this.LastHittedByDartTime);
			buffer.WriteUInt(this.LastHittedByDartTarget);
			buffer.WriteUInt(this.CenterPointStatus);
			buffer.WriteUInt(this.Fortress);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.cmd = buffer.ReadUShort();
		        this.Num1AddBloodPointStatus = buffer.ReadUInt();
		        this.Num2AddBloodPointStatus = buffer.ReadUInt();
		        this.Num3AddBloodPointStatus = buffer.ReadUInt();
		        this.SmallRuneStatus = buffer.ReadUInt();
		        this.BigRuneStatus = buffer.ReadUInt();
		        this.CenterUpland = buffer.ReadUInt();
		        this.Trapezoid = buffer.ReadUInt();
		        this.LastHittedByDartTime = buffer.ReadUInt();
		        this.LastHittedByDartTarget = buffer.ReadUInt();
		        this.CenterPointStatus = buffer.ReadUInt();
		        this.Fortress = buffer.ReadUInt();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4;
		}
	}

		// 比赛结果数据
	[Description("比赛结果数据0x0002 AllRobot Trigger-StuGameResult")]
	public class S1BattleProto2022StuGameResult : S1ProtoBase
	{
				
		/// <summary>
		/// The shortest message in the file: the command plus one winner byte, 3 bytes.
		/// </summary>
		public ushort cmd;
		        
		[Description("0tie 1red 2blue")]
		public byte Winner;
		public S1BattleProto2022StuGameResult()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.cmd);
			buffer.WriteByte(this.Winner);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.cmd = buffer.ReadUShort();
		        this.Winner = buffer.ReadByte();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1;
		}
	}

		// 比赛状态信息
	[Description("比赛状态信息0x0001 AllRobot 1Hz-StuGameStatus")]
	public class S1BattleProto2022StuGameStatus : S1ProtoBase
	{
				
		/// <summary>
		/// The layout is the command, a mode byte, a stage byte, a 2-byte remaining time and an
		/// 8-byte timestamp, for 2 + 1 + 1 + 2 + 8 = 14 bytes.
		/// </summary>
		public ushort cmd;
		        
		[Description("比赛类型")]
		public byte GameMode;
		        
		[Description("比赛阶段")]
		public byte GameStatus;
		        
		[Description("当前阶段剩余时间")]
		public ushort RemainTime;
		        
		[Description("机器人接收到该指令的精确unix时间(ms), 服务器这不做处理，占据协议字段")]
		public ulong SyncTimeStamp;
		public S1BattleProto2022StuGameStatus()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.cmd);
			buffer.WriteByte(this.GameMode);
			buffer.WriteByte(this.GameStatus);
			buffer.WriteUShort(this.RemainTime);
			buffer.WriteULong(this.SyncTimeStamp);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.cmd = buffer.ReadUShort();
		        this.GameMode = buffer.ReadByte();
		        this.GameStatus = buffer.ReadByte();
		        this.RemainTime = buffer.ReadUShort();
		        this.SyncTimeStamp = buffer.ReadULong();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1 + 1 + 2 + 8;
		}
	}

		// 车间通信子内容ID 哨兵决策
	[Description("车间通信子内容ID 哨兵决策")]
	public class S1BattleProto2022StuGuardDecision : S1ProtoBase
	{
				
		/// <summary>
		/// Four 2-byte ids (command, sub-content, sender, receiver) come first, followed by five
		/// 4-byte unsigned request values: 8 + 20 = 28 bytes.
		/// </summary>
		public ushort CmdID;
				
		public ushort DataId;
				
		public ushort SenderId;
				
		public ushort ReceiverId;
		        
		[Description("确认复活")]
		public uint IsConfirmRevive;
		        
		[Description("确认是否买活")]
		public uint IsBuyRevive;
		        
		[Description("递增的总计想要兑换的发弹量值")]
		public uint WantExchangeAvailableBulletNum;
		        
		[Description("递增的总计想要兑换的远程买小弹丸次数")]
		public uint WantExchangeRemoteAvailableBulletCount;
		        
		[Description("递增的总计想要兑换的远程买血")]
		public uint WantExchangeRemoteHealCount;
		public S1BattleProto2022StuGuardDecision()
		{
		}
		/// <summary>
		/// The ids are written before the request values, and UnPack relies on that same order to
		/// decode the ids first.
		/// </summary>
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.CmdID);
			buffer.WriteUShort(this.DataId);
			buffer.WriteUShort(this.SenderId);
			buffer.WriteUShort(this.ReceiverId);
			buffer.WriteUInt(this.IsConfirmRevive);
			buffer.WriteUInt(this.IsBuyRevive);
			buffer.WriteUInt(this.WantExchangeAvailableBulletNum);
			buffer.WriteUInt(this.WantExchangeRemoteAvailableBulletCount);
			buffer.WriteUInt(this.WantExchangeRemoteHealCount);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.CmdID = buffer.ReadUShort();
		        this.DataId = buffer.ReadUShort();
		        this.SenderId = buffer.ReadUShort();
		        this.ReceiverId = buffer.ReadUShort();
		        this.IsConfirmRevive = buffer.ReadUInt();
		        this.IsBuyRevive = buffer.ReadUInt();
		        this.WantExchangeAvailableBulletNum = buffer.ReadUInt();
		        this.WantExchangeRemoteAvailableBulletCount = buffer.ReadUInt();
		        this.WantExchangeRemoteHealCount = buffer.ReadUInt();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 2 + 2 + 2 + 4 + 4 + 4 + 4 + 4;
		}
	}

		// 哨兵决策下发信息
	[Description("哨兵决策下发信息")]
	public class S1BattleProto2022StuGuardDecisionInfo : S1ProtoBase
	{
				
		/// <summary>
		/// Mixed widths in a fixed order: the 2-byte command, three 4-byte counters, two single
		/// bytes, a 2-byte cost, one byte, then a 2-byte quota. That gives 2 + 12 + 1 + 1 + 2 + 1 +
		/// 2 = 21 bytes.
		/// </summary>
		public ushort CmdID;
		        
		[Description("已经兑换的允许发弹量值(除掉远程兑换)")]
		public uint ExchangedAvailableBullet;
		        
		[Description("已经兑换的远程卖弹次数")]
		public uint ExchangedRemoteBulletCount;
		        
		[Description("已经兑换的远程补血次数")]
		public uint ExchangedRemoteHealCount;
		        
		[Description("是否可以确认免费复活")]
		public byte CanConfirmFreeRevive;
		        
		[Description("是否可以确认立刻复活")]
		public byte CanBuyRevive;
		        
		[Description("当前买活所需花费")]
		public ushort NowCostForBuyRevive;
		        
		[Description("当前是否符合规则手册定义的脱战状态以允许远程兑换")]
		public byte IsCanRemote;
		        
		[Description("剩余小弹丸配额值")]
		public ushort LeftQuotaSmallBullet;
		public S1BattleProto2022StuGuardDecisionInfo()
		{
		}
		/// <summary>
		/// Fields are written without padding, so changing any field's width shifts every later
		/// field, and UnPack and GetSize must change with it.
		/// </summary>
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.CmdID);
			buffer.WriteUInt(this.ExchangedAvailableBullet);
			buffer.WriteUInt(this.ExchangedRemoteBulletCount);
			buffer.WriteUInt(this.ExchangedRemoteHealCount);
			buffer.WriteByte(this.CanConfirmFreeRevive);
			buffer.WriteByte(this.CanBuyRevive);
			buffer.WriteUShort(this.NowCostForBuyRevive);
			buffer.WriteByte(this.IsCanRemote);
			buffer.WriteUShort(this.LeftQuotaSmallBullet);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.CmdID = buffer.ReadUShort();
		        this.ExchangedAvailableBullet = buffer.ReadUInt();
		        this.ExchangedRemoteBulletCount = buffer.ReadUInt();
		        this.ExchangedRemoteHealCount = buffer.ReadUInt();
		        this.CanConfirmFreeRevive = buffer.ReadByte();
		        this.CanBuyRevive = buffer.ReadByte();
		        this.NowCostForBuyRevive = buffer.ReadUShort();
		        this.IsCanRemote = buffer.ReadByte();
		        this.LeftQuotaSmallBullet = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 4 + 4 + 4 + 1 + 1 + 2 + 1 + 2;
		}
	}

		// 人工智能挑战赛加成与惩罚区状态
	[Description("人工智能挑战赛加成与惩罚区状态0x00005 AllRobot 1Hz-StuICRA_Buff_Debuff_Zone_Status")]
	public class S1BattleProto2022StuICRABuffDebuffZoneStatus : S1ProtoBase
	{
				
		/// <summary>
		/// After the command, each of the six zones F1 to F6 sends a status byte followed by an
		/// info byte: 2 + 12 = 14 bytes.
		/// </summary>
		public ushort cmd;
		        
		[Description("F1区域激活状态")]
		public byte F1Status;
		        
		[Description("F1区域状态信息")]
		public byte F1StatusInfo;
		        
		[Description("F2区域激活状态")]
		public byte F2Status;
		        
		[Description("F2区域状态信息")]
		public byte F2StatusInfo;
				
		public byte F3Status;
				
		public byte F3StatusInfo;
				
		public byte F4Status;
				
		public byte F4StatusInfo;
				
		public byte F5Status;
				
		public byte F5StatusInfo;
				
		public byte F6Status;
				
		public byte F6StatusInfo;
		public S1BattleProto2022StuICRABuffDebuffZoneStatus()
		{
		}
		/// <summary>
		/// Each zone's status is written immediately before its info, zone by zone, rather than all
		/// statuses first.
		/// </summary>
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.cmd);
			buffer.WriteByte(this.F1Status);
			buffer.WriteByte(this.F1StatusInfo);
			buffer.WriteByte(this.F2Status);
			buffer.WriteByte(this.F2StatusInfo);
			buffer.WriteByte(this.F3Status);
			buffer.WriteByte(this.F3StatusInfo);
			buffer.WriteByte(this.F4Status);
			buffer.WriteByte(this.F4StatusInfo);
			buffer.WriteByte(this.F5Status);
			buffer.WriteByte(this.F5StatusInfo);
			buffer.WriteByte(this.F6Status);
			buffer.WriteByte(this.F6StatusInfo);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.cmd = buffer.ReadUShort();
		        this.F1Status = buffer.ReadByte();
		        this.F1StatusInfo = buffer.ReadByte();
		        this.F2Status = buffer.ReadByte();
		        this.F2StatusInfo = buffer.ReadByte();
		        this.F3Status = buffer.ReadByte();
		        this.F3StatusInfo = buffer.ReadByte();
		        this.F4Status = buffer.ReadByte();
		        this.F4StatusInfo = buffer.ReadByte();
		        this.F5Status = buffer.ReadByte();
		        this.F5StatusInfo = buffer.ReadByte();
		        this.F6Status = buffer.ReadByte();
		        this.F6StatusInfo = buffer.ReadByte();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1;
		}
	}

		// 飞机和哨兵剩余子弹
	[Description("飞机和哨兵剩余子弹0x0208 空中or哨兵or英雄 10Hz-StuLeftBullet")]
	public class S1BattleProto2022StuLeftBullet : S1ProtoBase
	{
				
		/// <summary>
		/// The command followed by four 2-byte counts, 10 bytes in total; each count ranges from 0
		/// to 65535.
		/// </summary>
		public ushort Cmd;
				
		public ushort smallAvaliableBulletsNum;
				
		public ushort bigAvaliableBulletsNum;
		        
		[Description("剩余金币数量")]
		public ushort leftCoinsNum;
		        
		[Description("剩余金币数量")]
		public ushort fortressBulletsNum;
		public S1BattleProto2022StuLeftBullet()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.Cmd);
			buffer.WriteUShort(this.smallAvaliableBulletsNum);
			buffer.WriteUShort(this.bigAvaliableBulletsNum);
			buffer.WriteUShort(this.leftCoinsNum);
			buffer.WriteUShort(this.fortressBulletsNum);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmd = buffer.ReadUShort();
		        this.smallAvaliableBulletsNum = buffer.ReadUShort();
		        this.bigAvaliableBulletsNum = buffer.ReadUShort();
		        this.leftCoinsNum = buffer.ReadUShort();
		        this.fortressBulletsNum = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 2 + 2 + 2 + 2;
		}
	}

		// 飞镖发射口倒计时
	[Description("飞镖发射口倒计时0x0105 SelfTeam 1Hz-StuMissileRemainingTime")]
	public class S1BattleProto2022StuMissileRemainingTime : S1ProtoBase
	{
				
		/// <summary>
		/// A single countdown byte sits between the 2-byte command and three 2-byte fields, giving
		/// 2 + 1 + 6 = 9 bytes.
		/// </summary>
		public ushort Cmdid;
		        
		/// <summary>
		/// A byte holds 0 to 255, which covers the countdown this field carries.
		/// </summary>
		[Description("15s倒计时")]
		public byte Time;
		        
		[Description("最后一次飞镖命中的目标")]
		public ushort OwnLastDartHitTarget;
		        
		[Description("最后一次飞镖命中的目标的总被命中次数")]
		public ushort LastHitedTargetHitedCount;
		        
		[Description("15s倒计时")]
		public ushort OwnDartAim;
		public S1BattleProto2022StuMissileRemainingTime()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.Cmdid);
			buffer.WriteByte(this.Time);
			buffer.WriteUShort(this.OwnLastDartHitTarget);
			buffer.WriteUShort(this.LastHitedTargetHitedCount);
			buffer.WriteUShort(this.OwnDartAim);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.Cmdid = buffer.ReadUShort();
		        this.Time = buffer.ReadByte();
		        this.OwnLastDartHitTarget = buffer.ReadUShort();
		        this.LastHitedTargetHitedCount = buffer.ReadUShort();
		        this.OwnDartAim = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1 + 2 + 2 + 2;
		}
	}

		// 车间通信子内容ID 车间通信子内容ID 雷达决策上传
	[Description("车间通信子内容ID 车间通信子内容ID 雷达决策上传")]
	public class S1BattleProto2022StuRadarDecision : S1ProtoBase
	{
				
		/// <summary>
		/// Uses the same four-id header as the guard decision, followed by a single request byte: 8
		/// + 1 = 9 bytes.
		/// </summary>
		public ushort CmdID;
				
		public ushort DataID;
				
		public ushort SenderID;
				
		public ushort ReceiverID;
		        
		[Description("是否开启双倍易伤debuff")]
		public byte StartDoubleDebuff;
		public S1BattleProto2022StuRadarDecision()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.CmdID);
			buffer.WriteUShort(this.DataID);
			buffer.WriteUShort(this.SenderID);
			buffer.WriteUShort(this.ReceiverID);
			buffer.WriteByte(this.StartDoubleDebuff);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.CmdID = buffer.ReadUShort();
		        this.DataID = buffer.ReadUShort();
		        this.SenderID = buffer.ReadUShort();
		        this.ReceiverID = buffer.ReadUShort();
		        this.StartDoubleDebuff = buffer.ReadByte();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 2 + 2 + 2 + 1;
		}
	}

		// 雷达决策,下发信息
	[Description("雷达决策,下发信息")]
	public class S1BattleProto2022StuRadarDecisionInfo : S1ProtoBase
	{
				
		/// <summary>
		/// The command plus two single-byte fields, 4 bytes in total.
		/// </summary>
		public ushort CmdID;
		        
		/// <summary>
		/// Because this is read as a count of chances, one byte limits it to 255.
		/// </summary>
		[Description("是否有资格可开启双倍易伤,大于0时为可开启的次数")]
		public byte IsHasChanceDoubleDeBuff;
		        
		[Description("是否已经开启双倍易伤")]
		public byte IsActivateDoubleDeBuff;
		public S1BattleProto2022StuRadarDecisionInfo()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.CmdID);
			buffer.WriteByte(this.IsHasChanceDoubleDeBuff);
			buffer.WriteByte(this.IsActivateDoubleDeBuff);
		}
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.CmdID = buffer.ReadUShort();
		        this.IsHasChanceDoubleDeBuff = buffer.ReadByte();
		        this.IsActivateDoubleDeBuff = buffer.ReadByte();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 1 + 1;
		}
	}

		// 雷达站标点信息
	[Description("雷达站标点信息-S1BattleProto2022StuRadarMarkPositionInfo")]
	public class S1BattleProto2022StuRadarMarkPositionInfo : S1ProtoBase
	{
		        
		/// <summary>
		/// Has no command field. The message is twelve 2-byte coordinates, sent X then Y for each
		/// robot (hero, engineer, infantry 3 to 5, then sentry), for 24 bytes.
		/// </summary>
		[Description("英雄X坐标")]
		public ushort HeroPosX;
		        
		[Description("英雄Y坐标")]
		public ushort HeroPosY;
		        
		[Description("工程X坐标")]
		public ushort EngineerPosX;
		        
		[Description("工程Y坐标")]
		public ushort EngineerPosY;
		        
		[Description("3号步兵X坐标")]
		public ushort Infan3PosX;
		        
		[Description("3号步兵y坐标")]
		public ushort Infan3PosY;
		        
		[Description("4号步兵X坐标")]
		public ushort Infan4PosX;
		        
		[Description("4号步兵Y坐标")]
		public ushort Infan4PosY;
		        
		[Description("5号步兵X坐标")]
		public ushort Infan5PosX;
		        
		[Description("5号步兵y坐标")]
		public ushort Infan5PosY;
		        
		[Description("哨兵X坐标")]
		public ushort SentryPosX;
		        
		[Description("哨兵Y坐标")]
		public ushort SentryPosY;
		public S1BattleProto2022StuRadarMarkPositionInfo()
		{
		}
		public override void Pack(ByteBuffer buffer)
		{
			buffer.WriteUShort(this.HeroPosX);
			buffer.WriteUShort(this.HeroPosY);
			buffer.WriteUShort(this.EngineerPosX);
			buffer.WriteUShort(this.EngineerPosY);
			buffer.WriteUShort(this.Infan3PosX);
			buffer.WriteUShort(this.Infan3PosY);
			buffer.WriteUShort(this.Infan4PosX);
			buffer.WriteUShort(this.Infan4PosY);
			buffer.WriteUShort(this.Infan5PosX);
			buffer.WriteUShort(this.Infan5PosY);
			buffer.WriteUShort(this.SentryPosX);
			buffer.WriteUShort(this.SentryPosY);
		}
		 /// <summary>
		 /// Reads the coordinates in the same robot and axis order Pack writes them, so a swapped
		 /// pair here would silently exchange positions between robots.
		 /// </summary>
		 public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
		{
		        this.HeroPosX = buffer.ReadUShort();
		        this.HeroPosY = buffer.ReadUShort();
		        this.EngineerPosX = buffer.ReadUShort();
		        this.EngineerPosY = buffer.ReadUShort();
		        this.Infan3PosX = buffer.ReadUShort();
		        this.Infan3PosY = buffer.ReadUShort();
		        this.Infan4PosX = buffer.ReadUShort();
		        this.Infan4PosY = buffer.ReadUShort();
		        this.Infan5PosX = buffer.ReadUShort();
		        this.Infan5PosY = buffer.ReadUShort();
		        this.SentryPosX = buffer.ReadUShort();
		        this.SentryPosY = buffer.ReadUShort();
			return this;
		}
		public override int GetSize()
		{
			return 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 2;
		}
	}


}
