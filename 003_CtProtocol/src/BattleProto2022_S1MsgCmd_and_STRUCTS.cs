/*
 * Message classes for the S1 battle protocol, each derived from S1ProtoBase, turn their public
 * fields into a byte stream and back. Pack writes the fields to a ByteBuffer in declaration order.
 * UnPack reads them back in that same order into the instance and returns it. GetSize reports the
 * packed length as a fixed constant. Composite messages (the version list, the light-effect set
 * and the radar broadcast bundle) call Pack and UnPack on their parts in a fixed sequence, so
 * their layout is the parts laid end to end. No field carries its own length, so the two sides
 * stay in step only while both keep the same field order and widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;//S1协议需要引用的内容

//雷达广播状态通知（服务器→客户端）
[Description("雷达广播状态通知（服务器→客户端）")]
public class S1BattleProto2022ClientRadarRadioStateNotify : S1ProtoBase{
	[Description("当前广播源的干扰等级（0关闭，其他>0为具体等级）")]
	public Byte interference_level;
	[Description("当前广播源的信息波是否开启（0关闭1开）")]
	public Byte push_on_off;
	[Description("当前广播源状态（0正常1自检2异常）")]
	public Byte status;
	[Description("当前广播源的错误码")]
	public Byte error_code;
	[Description("密钥")]
	[Length("S1Common.Buff_Len_32")]
	public string secret_key;
	[Description("机器人ID")]
	public Byte robot_id;
	[Description("是否在线（0离线1在线）")]
	public Byte is_online;
	[Description("ioctrl模块是否离线0在线1离线")]
	public Byte ioctrl_offline;
	[Description("密钥来源.0服务器自行产生1来源雷达机器人")]
	public Byte secret_source;
	/// <summary>
	/// Writes four status bytes, then the key, then four more bytes; UnPack below must read them in
	/// exactly this order or every later field shifts.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(interference_level);
		buffer.WriteByte(push_on_off);
		buffer.WriteByte(status);
		buffer.WriteByte(error_code);
		// The key gets a 32-byte slot, matching its Length attribute and the 32 counted in
		// GetSize: 4 + 32 + 4 = 40.
		buffer.WriteString(secret_key, 32);
		buffer.WriteByte(robot_id);
		buffer.WriteByte(is_online);
		buffer.WriteByte(ioctrl_offline);
		buffer.WriteByte(secret_source);
	}

	/// <summary>
	/// Fills this instance and returns it, so a caller can create a fresh object and get it back
	/// filled in one expression.
	/// </summary>
	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.interference_level = buffer.ReadByte();
		this.push_on_off = buffer.ReadByte();
		this.status = buffer.ReadByte();
		this.error_code = buffer.ReadByte();
		this.secret_key = buffer.ReadString(32);
		this.robot_id = buffer.ReadByte();
		this.is_online = buffer.ReadByte();
		this.ioctrl_offline = buffer.ReadByte();
		this.secret_source = buffer.ReadByte();
		return this;
	}

	/// <summary>
	/// A fixed number, not computed from the fields; if a field is added or resized, this value,
	/// Pack and UnPack must change together.
	/// </summary>
	public override int GetSize()
	{
		return 40;
	}
}

//客户端协议-补充TeamInfo的定频协议，做小包同步
[Description("客户端协议-补充TeamInfo的定频协议，做小包同步")]
public class S1BattleProto2022ClientTeamExtraInfo : S1ProtoBase{
	public Byte teamId;
	[Description("等级上限")]
	public Byte robotLevelLimit;
	[Description("金币增速  单位X个/10s")]
	public short teamCoinsIncreaseRate;
	[Description("总可用重建次数")]
	public Byte teamRebuildOutpostChanceSum;
	[Description("剩余可用重建次数")]
	public Byte teamRebuildOutpostChanceLeft;
	[Description("重建前哨进度上限阈值，达到认定为重建成功")]
	public UInt16 rebuildProgressThredsholder;
	[Description("队内所有机器人重建前哨最大进度")]
	public UInt16 rebuildProgressMaxInTeam;
	/// <summary>
	/// Unsigned 32-bit, the widest field in this message, taking 4 of its 20 bytes.
	/// </summary>
	public uint teamDamage;
	public Byte outpostBeenRebuilt;
	[Description("最高兑换难度等级")]
	public Byte maxExchangeLevel;
	[Description("基地固定靶被击打数量")]
	public Byte baseFixedTargetBeHitNum;
	[Description("基地随机固定靶被击打数量")]
	public Byte baseRandomFixedTargetBeHitNum;
	[Description("基地随机移动靶被击打数量")]
	public Byte baseRandomMoveTargetBeHitNum;
	[Description("基地末端移动靶被击打数量")]
	public Byte baseFinalMoveTargetBeHitNum;

	/// <summary>
	/// Layout is 1+1+2+1+1+2+2+4+1+1+1+1+1+1 = 20 bytes, which is what GetSize returns.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(this.teamId);
		buffer.WriteByte(this.robotLevelLimit);
		// The coin rate is signed while the two progress values after it are unsigned; UnPack uses
		// the matching signed and unsigned reads so each keeps its range on the round trip.
		buffer.WriteShort(this.teamCoinsIncreaseRate);
		buffer.WriteByte(this.teamRebuildOutpostChanceSum);
		buffer.WriteByte(this.teamRebuildOutpostChanceLeft);
		buffer.WriteUShort(this.rebuildProgressThredsholder);
		buffer.WriteUShort(this.rebuildProgressMaxInTeam);
		buffer.WriteUInt(this.teamDamage);
		buffer.WriteByte(this.outpostBeenRebuilt);
		buffer.WriteByte(this.maxExchangeLevel);
		buffer.WriteByte(this.baseFixedTargetBeHitNum);
		buffer.WriteByte(this.baseRandomFixedTargetBeHitNum);
		buffer.WriteByte(this.baseRandomMoveTargetBeHitNum);
		buffer.WriteByte(this.baseFinalMoveTargetBeHitNum);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.teamId = buffer.ReadByte();
		this.robotLevelLimit = buffer.ReadByte();
		this.teamCoinsIncreaseRate = buffer.ReadShort();
		this.teamRebuildOutpostChanceSum = buffer.ReadByte();
		this.teamRebuildOutpostChanceLeft = buffer.ReadByte();
		this.rebuildProgressThredsholder = buffer.ReadUShort();
		this.rebuildProgressMaxInTeam = buffer.ReadUShort();
		this.teamDamage = buffer.ReadUInt();
		this.outpostBeenRebuilt = buffer.ReadByte();
		this.maxExchangeLevel = buffer.ReadByte();
		this.baseFixedTargetBeHitNum = buffer.ReadByte();
		this.baseRandomFixedTargetBeHitNum = buffer.ReadByte();
		this.baseRandomMoveTargetBeHitNum = buffer.ReadByte();
		this.baseFinalMoveTargetBeHitNum = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 20;
	}

}

/// <summary>
/// Per-robot form state: four single-byte fields followed by eight unsigned 16-bit timers, 4 + 8 ×
/// 2 = 20 bytes as GetSize returns. The first three timers are written in attack, move, defence
/// order, but the enhanced ones go attack, defence, move, so edits must keep both orders the same
/// in Pack and UnPack.
/// </summary>
public class S1BattleProto2022GuardSpecialMechanismInfoNotify : S1ProtoBase{
	public Byte robotid;
	[Description("当前姿态，0未登场或无姿态 1攻击，2防御，3移动")]
	public Byte formType;
	[Description("是否处于姿态切换CD")]
	public Byte isInFormTypeCd;
	[Description("当前姿态等级状态 0 降级状态 1正常状态 2强化状态")]
	public Byte formTypeLevel;
	[Description("攻击姿态剩余时间向上取整")]
	public UInt16 atkTypeHightLevelUseTime;
	[Description("移动姿态剩余时间向上取整")]
	public UInt16 moveTypeHightLevelUseTime;
	[Description("防御姿态剩余时间向上取整")]
	public UInt16 deffenseTypeHightLevelUseTime;
	/// <summary>
	/// Unsigned 16-bit, so each remaining time lies between 0 and 65535 ms and an exhausted timer
	/// arrives as 0.
	/// </summary>
	[Description("进攻强化姿态剩余时间(ms)，<=0表示已耗尽")]
	public UInt16 atkEnhancedLeftTimeMs;
	[Description("防御强化姿态剩余时间(ms)，<=0表示已耗尽")]
	public UInt16 defEnhancedLeftTimeMs;
	[Description("移动强化姿态剩余时间(ms)，<=0表示已耗尽")]
	public UInt16 moveEnhancedLeftTimeMs;
	[Description("每局每个强化姿态可使用的总时长(ms)，用于客户端同步")]
	public UInt16 enhancedFormMaxTimeMs;
	[Description("默认姿态降级时长(ms)，固定值供客户端同步")]
	public UInt16 defaultFormDegradeTimeSec;
	
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(this.robotid);
		buffer.WriteByte(this.formType);
		buffer.WriteByte(this.isInFormTypeCd);
		buffer.WriteByte(this.formTypeLevel);
		buffer.WriteUShort(this.atkTypeHightLevelUseTime);
		buffer.WriteUShort(this.moveTypeHightLevelUseTime);
		buffer.WriteUShort(this.deffenseTypeHightLevelUseTime);
		buffer.WriteUShort(this.atkEnhancedLeftTimeMs);
		buffer.WriteUShort(this.defEnhancedLeftTimeMs);
		buffer.WriteUShort(this.moveEnhancedLeftTimeMs);
		buffer.WriteUShort(this.enhancedFormMaxTimeMs);
		buffer.WriteUShort(this.defaultFormDegradeTimeSec);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.robotid = buffer.ReadByte();
		this.formType = buffer.ReadByte();
		this.isInFormTypeCd = buffer.ReadByte();
		this.formTypeLevel = buffer.ReadByte();
		this.atkTypeHightLevelUseTime = buffer.ReadUShort();
		this.moveTypeHightLevelUseTime = buffer.ReadUShort();
		this.deffenseTypeHightLevelUseTime = buffer.ReadUShort();
		this.atkEnhancedLeftTimeMs = buffer.ReadUShort();
		this.defEnhancedLeftTimeMs = buffer.ReadUShort();
		this.moveEnhancedLeftTimeMs = buffer.ReadUShort();
		this.enhancedFormMaxTimeMs = buffer.ReadUShort();
		this.defaultFormDegradeTimeSec = buffer.ReadUShort();
		return this;
	}

	public override int GetSize()
	{
		return 20;
	}
}


//赛事引擎整体版本查询结果广播协议
[Description("赛事引擎整体版本查询结果广播协议")]
public class S1BattleProto2024EngineVersionState : S1ProtoBase{

	/// <summary>
	/// Counts the meaningful entries but does not bound either loop; all dataNumMax entries go on
	/// the wire, and slots past dataNum carry whatever their objects hold.
	/// </summary>
	[Description("实际有效数据条数")]
	public Byte dataNum;
	/// <summary>
	/// Sent as the entry count the reader loops over; GetSize's 1586 = 2 + 24 × 66 holds only while
	/// this stays 24.
	/// </summary>
	[Description("最大数据条数，固定为24")]
	public Byte dataNumMax = 24;
	[Description("版本数据列表")]
	public List<S1BattleProto2024EngineVersionData> VersionData = new List<S1BattleProto2024EngineVersionData>(24);

	/// <summary>
	/// Pre-fills the list with 24 empty entries so Pack can index them and UnPack has objects to
	/// fill in place instead of creating new ones.
	/// </summary>
	public S1BattleProto2024EngineVersionState()
	{
		for (int i = 0; i < 24; i++)
		{
			VersionData.Add(new S1BattleProto2024EngineVersionData());
		}
	}

	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(dataNum);
		buffer.WriteByte(dataNumMax);
		// Pack needs dataNumMax to be no larger than VersionData.Count (24 after construction),
		// because it indexes the list directly.
		for(int i = 0; i < dataNumMax; i++){
			VersionData[i].Pack(buffer);
		}
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.dataNum = buffer.ReadByte();
		this.dataNumMax = buffer.ReadByte();
		// Caps the loop at the list length: a received dataNumMax of 30 reads only 24 entries,
		// while 10 reads 10 and leaves entries 10 to 23 holding their earlier contents.
		int count = Math.Min((int)dataNumMax, VersionData.Count);
		for(int i = 0; i < count; i++){
			VersionData[i].UnPack(header,buffer);
		}
		return this;
	}

	public override int GetSize()
	{
		return 1586;
	}
}

//赛事引擎版本查询子结构：单个客户端/服务器版本信息
[Description("赛事引擎版本查询子结构：单个客户端/服务器版本信息")]
public class S1BattleProto2024EngineVersionData : S1ProtoBase{
	[Description("客户端/服务器ID，服务器固定为80")]
	public Byte clientID;
	[Description("当前版本号")]
	public string curVersion = "";
	[Description("网上最新版本号")]
	public string latestVersion = "";
	[Description("查询结果: 0查询无果 1已是最新 2低于最新 3高于最新 4服务器解析出错")]
	public Byte versionState;

	/// <summary>
	/// Layout is 1 + 32 + 32 + 1 = 66 bytes; each version string gets a 32-byte slot, so one
	/// entry's size does not depend on its text.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(this.clientID);
		buffer.WriteString(this.curVersion,32);
		buffer.WriteString(this.latestVersion,32);
		buffer.WriteByte(this.versionState);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.clientID = buffer.ReadByte();
		this.curVersion = buffer.ReadString(32);
		this.latestVersion = buffer.ReadString(32);
		this.versionState = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 66;
	}

}


//2026RMUC赛中OB胜负实时排名同步，当基地/前哨站/总伤害/总剩余血量发生变化时推送给OB客户端
[Description("2026RMUC赛中OB胜负实时排名同步，当基地/前哨站/总伤害/总剩余血量发生变化时推送给OB客户端")]
public class S1BattleProto2026ClientOBRankInfoSync : S1ProtoBase{
	/// <summary>
	/// An int on the wire, so it takes 4 bytes even though every listed reason fits in one byte;
	/// GetSize counts it as 4.
	/// </summary>
	[Description("当前胜负判断原因，对应WinReason枚举：0=平局,5=基地血量,12=前哨站摧毁,13=前哨站血量,9=总伤害,11=总剩余血量")]
	public int CurrentWinReason;
	[Description("当前领先方teamid：0=红方,1=蓝方,2=平局")]
	public Byte CurrentLeader;
	[Description("红方基地当前血量")]
	public int RedBaseHp;
	[Description("蓝方基地当前血量")]
	public int BlueBaseHp;
	[Description("红方前哨站当前血量")]
	public int RedOutpostHp;
	[Description("蓝方前哨站当前血量")]
	public int BlueOutpostHp;
	[Description("红方前哨站被摧毁次数（0=未被摧毁过）")]
	public int RedOutpostDeadCount;
	[Description("蓝方前哨站被摧毁次数（0=未被摧毁过）")]
	public int BlueOutpostDeadCount;
	[Description("红方全队攻击总伤害（统计单位：基地/前哨站/英雄/步兵/工程/哨兵）")]
	public int RedTotalDamage;
	[Description("蓝方全队攻击总伤害（统计单位：基地/前哨站/英雄/步兵/工程/哨兵）")]
	public int BlueTotalDamage;
	[Description("红方全队总剩余血量（统计单位：英雄/步兵/工程/哨兵）")]
	public int RedTotalHp;
	[Description("蓝方全队总剩余血量（统计单位：英雄/步兵/工程/哨兵）")]
	public int BlueTotalHp;

	/// <summary>
	/// Eleven 4-byte ints and one byte: 11 × 4 + 1 = 45. The single byte CurrentLeader comes
	/// second, so the ints after it start at odd offsets in the stream (5, 9, 13 and so on).
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteInt(this.CurrentWinReason);
		buffer.WriteByte(this.CurrentLeader);
		buffer.WriteInt(this.RedBaseHp);
		buffer.WriteInt(this.BlueBaseHp);
		buffer.WriteInt(this.RedOutpostHp);
		buffer.WriteInt(this.BlueOutpostHp);
		buffer.WriteInt(this.RedOutpostDeadCount);
		buffer.WriteInt(this.BlueOutpostDeadCount);
		buffer.WriteInt(this.RedTotalDamage);
		buffer.WriteInt(this.BlueTotalDamage);
		buffer.WriteInt(this.RedTotalHp);
		buffer.WriteInt(this.BlueTotalHp);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.CurrentWinReason = buffer.ReadInt();
		this.CurrentLeader = buffer.ReadByte();
		this.RedBaseHp = buffer.ReadInt();
		this.BlueBaseHp = buffer.ReadInt();
		this.RedOutpostHp = buffer.ReadInt();
		this.BlueOutpostHp = buffer.ReadInt();
		this.RedOutpostDeadCount = buffer.ReadInt();
		this.BlueOutpostDeadCount = buffer.ReadInt();
		this.RedTotalDamage = buffer.ReadInt();
		this.BlueTotalDamage = buffer.ReadInt();
		this.RedTotalHp = buffer.ReadInt();
		this.BlueTotalHp = buffer.ReadInt();
		return this;
	}

	public override int GetSize()
	{
		return 45;
	}
}


//0x3720 设置科技核心灯效
[Description("0x3720 设置科技核心灯效")]
public class S1BattleProto2022TechCoreSetLightEffect : S1ProtoBase{
	/// <summary>
	/// The count byte is sent first and used as the loop bound in both directions; GetSize's 51 = 1
	/// + 4 × 12 + 2 holds only while it is 4.
	/// </summary>
	public byte LightLen = 0x04;
	[Description("4个灯的控制数据 0 表示角度指示灯 1 正面两侧灯板 2 兑换柱底正方形面板灯 3 兑换柱侧灯")]
	public List<S1BattleProto2022TechCoreLightEffect> LightCtrls = new List<S1BattleProto2022TechCoreLightEffect>(4);
	public Byte ModuleType;
	public Byte ModuleID;



	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(LightLen);
		for(int i = 0; i < LightLen; i++)
		{
			LightCtrls[i].Pack(buffer);
		}
		// The module bytes follow the variable-length light list, so the reader reaches them only
		// after consuming all LightLen entries.
		buffer.WriteByte(ModuleType);
		buffer.WriteByte(ModuleID);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		// The count read from the stream replaces the default of 4, so the sender's count decides
		// how many entries are read.
		LightLen = buffer.ReadByte();
		for(int i = 0; i < LightLen; i++)
		{
			// Each entry is a new object filled by UnPack and cast back, since UnPack returns the
			// base type. Entries are appended to what the list already holds, so unpack into a
			// fresh instance to end with exactly LightLen items.
			S1BattleProto2022TechCoreLightEffect light = new S1BattleProto2022TechCoreLightEffect();
			LightCtrls.Add((S1BattleProto2022TechCoreLightEffect)light.UnPack(header, buffer));
		}
		ModuleType = buffer.ReadByte();
		ModuleID = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 51;
	}
}

//科技核心灯效单个数据
[Description("科技核心灯效单个数据")]
public class S1BattleProto2022TechCoreLightEffect : S1ProtoBase
{
	[Description("灯效类型枚举")]
	public Byte Effect;
	[Description("闪烁灯效参数，闪烁周期ms 1hz = 100ms")]
	public UInt16 Penrod;
	[Description("角度指示灯效参数，目标角度-90－90")]
	public Int16 TargetAngel;
	[Description("流水灯效参数，流水灯效的切换时间，最小50ms，总周期=时间*36(36是灯组个数)")]
	public UInt16 FlowShiftTimeMs;
	[Description("呼吸灯,周期ms")]
	public UInt16 BreathTimeMs;
	/// <summary>
	/// Created along with the entry so Pack and UnPack can call into it directly; it is packed last
	/// in the entry.
	/// </summary>
	public S1BattleProto2022_LedColor Color = new S1BattleProto2022_LedColor();
	
	
	

	/// <summary>
	/// Writes all four effect parameters whatever Effect selects, so every entry has the same
	/// width: 1 + 4 × 2 = 9 bytes here, plus the colour, make up the 12 GetSize reports.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(Effect);
		buffer.WriteUShort(Penrod);
		buffer.WriteShort(TargetAngel);
		buffer.WriteUShort(FlowShiftTimeMs);
		buffer.WriteUShort(BreathTimeMs);
		Color.Pack(buffer);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.Effect = buffer.ReadByte();
		this.Penrod = buffer.ReadUShort();
		// The angle is signed 16-bit and read with ReadShort, so values down to -90 keep their
		// sign.
		this.TargetAngel = buffer.ReadShort();
		this.FlowShiftTimeMs = buffer.ReadUShort();
		this.BreathTimeMs = buffer.ReadUShort();
		Color.UnPack(header, buffer);
		return this;
	}

	public override int GetSize()
	{
		return 12;
	}
}


//0x3751雷达广播控制协议
[Description("0x3751雷达广播控制协议")]
public class S1BattleProto2022RadarRadioCtrl : S1ProtoBase{
	[Description("//是否开启广播1开启0关闭")]
	public Byte pushOnOff;
	[Description("//干扰等级1-一级2-二级3-三级")]
	public Byte interferenceLevel;

	/// <summary>
	/// Two bytes, on/off first then level, matching the 2 returned by GetSize.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(this.pushOnOff);
		buffer.WriteByte(this.interferenceLevel);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.pushOnOff = buffer.ReadByte();
		this.interferenceLevel = buffer.ReadByte();
		return this;
	}

	public override int GetSize()
	{
		return 2;
	}
}

//0x3752雷达广播状态
[Description("0x3752雷达广播状态")]
public class S1BattleProto2022RadarRadioStatus : S1ProtoBase{
	[Description("//是否开启广播1开启0关闭")]
	public Byte pushOnOff;
	[Description("//干扰等级1-一级2-二级3-三级")]
	public Byte interferenceLevel;
	[Description("错误码")]
	public Byte errorCode;
	/// <summary>
	/// The two loss rates are signed 32-bit ints, while the four byte-rate fields after them are
	/// unsigned; reads must use the same signedness.
	/// </summary>
	[Description("10s内信息波丢包率")]
	public int lossrate_info;
	[Description("10s内干扰波丢包率")]
	public int lossrate_intereference;
	[Description("信息波发送速率 bytes/s")]
	public uint tx_rate_info;
	[Description("信息波接收速率 bytes/s")]
	public uint rx_rate_info;
	[Description("干扰波发送速率 bytes/s")]
	public uint tx_rate_intereference;
	[Description("干扰波接收速率 bytes/s")]
	public uint rx_rate_intereference;

	/// <summary>
	/// 3 single bytes + 2 × 4 + 4 × 4 = 27 bytes, the value GetSize returns.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteByte(this.pushOnOff);
		buffer.WriteByte(this.interferenceLevel);
		buffer.WriteByte(this.errorCode);
		buffer.WriteInt(this.lossrate_info);
		buffer.WriteInt(this.lossrate_intereference);
		buffer.WriteUInt(this.tx_rate_info);
		buffer.WriteUInt(this.rx_rate_info);
		buffer.WriteUInt(this.tx_rate_intereference);
		buffer.WriteUInt(this.rx_rate_intereference);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.pushOnOff = buffer.ReadByte();
		this.interferenceLevel = buffer.ReadByte();
		this.errorCode = buffer.ReadByte();
		this.lossrate_info = buffer.ReadInt();
		this.lossrate_intereference = buffer.ReadInt();
		this.tx_rate_info = buffer.ReadUInt();
		this.rx_rate_info = buffer.ReadUInt();
		this.tx_rate_intereference = buffer.ReadUInt();
		this.rx_rate_intereference = buffer.ReadUInt();
		return this;
	}

	public override int GetSize()
	{
		return 27;
	}
}

//0x3750服务器给雷达广播需要的数据内容
[Description("0x3750服务器给雷达广播需要的数据内容")]
public class S1BattleProto2022Server2RadarRadioAllData : S1ProtoBase
{
	/// <summary>
	/// Each part is allocated once with the message; UnPack refills these same objects instead of
	/// replacing them, so outside references to a part see the new values.
	/// </summary>
	public S1BattleProto2022Server2RadarRadioEnemyPosition positionInfo = new S1BattleProto2022Server2RadarRadioEnemyPosition();
	public S1BattleProto2022Server2RadarRadioEnemyHp hpInfo = new S1BattleProto2022Server2RadarRadioEnemyHp();
	public S1BattleProto2022Server2RadarRadioEnemyBullet bulletsInfo = new S1BattleProto2022Server2RadarRadioEnemyBullet();
	public S1BattleProto2022Server2RadarRadioEnemyResource resourceInfo = new S1BattleProto2022Server2RadarRadioEnemyResource();
	public S1BattleProto2022Server2RadarRadioEnemyRobotBuffs buffInfo = new S1BattleProto2022Server2RadarRadioEnemyRobotBuffs();
	public S1BattleProto2022Server2RadarRadioSecretKey secretKeyInfo = new S1BattleProto2022Server2RadarRadioSecretKey();
	
	
	/// <summary>
	/// The parts go out in this fixed order and UnPack reads them in the same order; because no
	/// part carries a length, reordering either side shifts every later field.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		positionInfo.Pack(buffer);
		hpInfo.Pack(buffer);
		bulletsInfo.Pack(buffer);
		resourceInfo.Pack(buffer);
		buffInfo.Pack(buffer);
		secretKeyInfo.Pack(buffer);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		positionInfo.UnPack(header,buffer);
		hpInfo.UnPack(header,buffer);
		bulletsInfo.UnPack(header,buffer);
		resourceInfo.UnPack(header,buffer);
		buffInfo.UnPack(header,buffer);
		secretKeyInfo.UnPack(header, buffer);
		return this;
	}

	public override int GetSize()
	{
		// 111 = 24 (positions) + 12 (HP) + 10 (bullets) + 65 for the resource, buff and key parts;
		// update it whenever any part's size changes.
		return 111;
	}
}

//0x3750服务器给雷达广播需要的数据内容部分0A01,对方坐标
[Description("0x3750服务器给雷达广播需要的数据内容部分0A01,对方坐标")]
public class S1BattleProto2022Server2RadarRadioEnemyPosition : S1ProtoBase
{
	[Description("英雄X坐标")]
	public UInt16 HeroPosX;
	[Description("英雄Y坐标")]
	public UInt16 HeroPosY;
	[Description("工程X坐标")]
	public UInt16 EngineerPosX;
	[Description("工程Y坐标")]
	public UInt16 EngineerPosY;
	[Description("3号步兵X坐标")]
	public UInt16 Infan3PosX;
	[Description("3号步兵y坐标")]
	public UInt16 Infan3PosY;
	[Description("4号步兵X坐标")]
	public UInt16 Infan4PosX;
	[Description("4号步兵Y坐标")]
	public UInt16 Infan4PosY;
	[Description("6号空中机器人X坐标")]
	public UInt16 UavPosX;
	[Description("6号空中机器人y坐标")]
	public UInt16 UavPosY;
	[Description("哨兵X坐标")]
	public UInt16 SentryPosX;
	[Description("哨兵Y坐标")]
	public UInt16 SentryPosY;



	/// <summary>
	/// Twelve unsigned 16-bit coordinates written as X,Y pairs per robot: 12 × 2 = 24 bytes.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteUShort(HeroPosX);
		buffer.WriteUShort(HeroPosY);
		buffer.WriteUShort(EngineerPosX);
		buffer.WriteUShort(EngineerPosY);
		buffer.WriteUShort(Infan3PosX);
		buffer.WriteUShort(Infan3PosY);
		buffer.WriteUShort(Infan4PosX);
		buffer.WriteUShort(Infan4PosY);
		buffer.WriteUShort(UavPosX);
		buffer.WriteUShort(UavPosY);
		buffer.WriteUShort(SentryPosX);
		buffer.WriteUShort(SentryPosY);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.HeroPosX = buffer.ReadUShort();
		this.HeroPosY = buffer.ReadUShort();
		this.EngineerPosX = buffer.ReadUShort();
		this.EngineerPosY = buffer.ReadUShort();
		this.Infan3PosX = buffer.ReadUShort();
		this.Infan3PosY = buffer.ReadUShort();
		this.Infan4PosX = buffer.ReadUShort();
		this.Infan4PosY = buffer.ReadUShort();
		this.UavPosX = buffer.ReadUShort();
		this.UavPosY = buffer.ReadUShort();
		this.SentryPosX = buffer.ReadUShort();
		this.SentryPosY = buffer.ReadUShort();
		return this;
	}

	public override int GetSize()
	{
		return 24;
	}
}

//0x3750服务器给雷达广播需要的数据内容部分0A02,对方Hp
[Description("0x3750服务器给雷达广播需要的数据内容部分0A02,对方Hp")]
public class S1BattleProto2022Server2RadarRadioEnemyHp : S1ProtoBase
{
	[Description("英雄XHp")]
	public UInt16 HeroHp;
	[Description("工程Hp")]
	public UInt16 EngineerHp;
	[Description("3号步兵Hp")]
	public UInt16 Infan3Hp;
	[Description("4号步兵Hp")]
	public UInt16 Infan4Hp;
	/// <summary>
	/// The reserved slot keeps its place in the layout so SentryHp stays at byte offset 10;
	/// dropping it would shift the sentry value two bytes earlier.
	/// </summary>
	[Description("保留位")]
	public UInt16 Rsv0;
	[Description("哨兵X坐标")]
	public UInt16 SentryHp;




	/// <summary>
	/// Six unsigned 16-bit values, 6 × 2 = 12 bytes, in the same order UnPack reads them.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteUShort(HeroHp);
		buffer.WriteUShort(EngineerHp);
		buffer.WriteUShort(Infan3Hp);
		buffer.WriteUShort(Infan4Hp);
		buffer.WriteUShort(Rsv0);
		buffer.WriteUShort(SentryHp);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.HeroHp = buffer.ReadUShort();
		this.EngineerHp = buffer.ReadUShort();
		this.Infan3Hp = buffer.ReadUShort();
		this.Infan4Hp = buffer.ReadUShort();
		this.Rsv0 = buffer.ReadUShort();
		this.SentryHp = buffer.ReadUShort();
		return this;
	}

	public override int GetSize()
	{
		return 12;
	}
}

//0x3750服务器给雷达广播需要的数据内容部分0A03,对方发弹量
[Description("0x3750服务器给雷达广播需要的数据内容部分0A03,对方发弹量")]
public class S1BattleProto2022Server2RadarRadioEnemyBullet : S1ProtoBase
{
	[Description("英雄Bullet")]
	public UInt16 HeroBullet;
	[Description("3号步兵Bullet")]
	public UInt16 Infan3Bullet;
	[Description("4号步兵Bullet")]
	public UInt16 Infan4Bullet;
	[Description("6号空中发弹量")]
	public UInt16 UavBullet;
	[Description("哨兵Bullet")]
	public UInt16 SentryBullet;


	/// <summary>
	/// Five unsigned 16-bit counts, 10 bytes; unlike the position and HP parts, this one has no
	/// engineer entry, so the slots do not line up one-to-one with theirs.
	/// </summary>
	public override void Pack(ByteBuffer buffer){
		buffer.WriteUShort(HeroBullet);
		buffer.WriteUShort(Infan3Bullet);
		buffer.WriteUShort(Infan4Bullet);
		buffer.WriteUShort(UavBullet);
		buffer.WriteUShort(SentryBullet);
	}

	public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer){
		this.HeroBullet = buffer.ReadUShort();
		this.Infan3Bullet = buffer.ReadUShort();
		this.Infan4Bullet = buffer.ReadUShort();
		this.UavBullet = buffer.ReadUShort();
		this.SentryBullet = buffer.ReadUShort();
		return this;
	}

	public override int GetSize()
	{
		return 10;
	}
}
