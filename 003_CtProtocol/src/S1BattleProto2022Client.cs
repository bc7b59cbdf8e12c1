/*
 * Defines the binary messages for a match client. Each message derives from S1ProtoBase and
 * overrides Pack, UnPack and GetSize. Pack writes every field into a ByteBuffer in a fixed order,
 * and UnPack reads the fields back in that same order, assigns them, and returns the instance so
 * callers can cast it to the concrete type. Two messages carry a count followed by that many
 * elements: the match result nests robot entries, and the armor life result nests armor entries,
 * each by calling the entry's own Pack and UnPack and passing the header through. GetSize returns
 * a constant per type rather than measuring the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// Match result message. Most of it is fixed scalar fields, but it holds three count-prefixed
/// sections: the game-over reason bytes, the score records and the robot entries. UnPack fills this
/// same instance rather than building a new one.
/// </summary>
[Description("比赛结算协议-ResultDataInfo")]
public class S1BattleProto2022ClientResultDataInfo : S1ProtoBase
{
    [Description("流程系统的game_id")]
    public int WebGameId = 0;
    public long GameID;
    public byte GameOverReasonId = 0;
    /// <summary>
    /// Count written just before the reason bytes. Pack writes exactly this many entries from
    /// GameOverReason, so the list must hold at least that many. UnPack overwrites this value with
    /// the count read from the buffer. The default of 512 is the count that GetSize's constant
    /// assumes.
    /// </summary>
    public int GameOverReasonListLen = 512;
    [Description("比赛结束原因")]
    public List<byte> GameOverReason = new List<byte>();
    [Description("开始时间")]
    public long StartTime;
    [Description("比赛时长")]
    public int DurationTime = 0;
    [Description("第几局")]
    public byte GameOrder = 0;
    [Description("总共几局")]
    public byte TotalRound = 0;
    /// <summary>
    /// Follows the same rule as GameOverReasonListLen. Pack indexes Records up to this count, which
    /// defaults to 7 ints.
    /// </summary>
    public int RecordsListLen = 7;
    [Description("比分记录")]
    public List<int> Records = new List<int>();
    [Description("胜利ID，1红，2蓝，3平局")]
    public byte Winner = 0; //胜利的ID:1红方，2蓝方，3平局
    [Description("红方比分")]
    public int ScoreRed = 0;    //红方比分
    [Description("蓝方比分")]
    public int ScoreBlue = 0;   //蓝方比分
    [Description("红方当前血量")]
    public int RedCurrentHp = 0; //防止的裁判系统时序先后的问题，数据也转移到这里来统发
    [Description("蓝方当前血量")]
    public int BlueCurrentHp = 0;
    [Description("红方总血量")]
    public int RedTotalHp = 0;
    [Description("蓝方总血量")]
    public int BlueTotalHp = 0;
    [Description("红方一级警告")]
    public int RedWarning1 = 0;
    [Description("红方二级警告")]
    public int RedWarning2 = 0;
    [Description("红方三级警告")]
    public int RedWarning3 = 0;
    [Description("蓝方一级警告")]
    public int BlueWarning1 = 0;
    [Description("蓝方二级警告")]
    public int BlueWarning2 = 0;
    [Description("蓝方三级警告")]
    public int BlueWarning3 = 0;
    [Description("红方造成的伤害")]
    public int RedHits = 0;      //红方造成的伤害
    [Description("蓝方造成的伤害")]
    public int BlueHits = 0;     //蓝方造成的伤害
    [Description("红方激活能量机关次数")]
    public int RedRuneCount = 0; //红方激活能量机关次数
    [Description("蓝方激活能量机关次数")]
    public int BlueRuneCount = 0;//蓝方激活能量机关
    [Description("红方击杀对方次数")]
    public int RedKillCount = 0;
    [Description("蓝方击杀对方次数")]
    public int BlueKillCount = 0;
    [Description("红方飞镖击中数目")]
    public int RedDartHitCount = 0; //红方飞镖击中数目
    [Description("蓝方飞镖击中数目")]
    public int BlueDartHitCount = 0; //蓝方飞镖击中数目
    [Description("红方发射小子弹数量（包括哨兵+飞机）")]
    public int RedShootSmallCount = 0; //红方发射小子弹数量（包括哨兵+飞机）
    [Description("红方发射大弹丸数量")]
    public int RedShootBigCount = 0; //红方发射大弹丸数量
    [Description("蓝方发射小弹丸数量（包括哨兵+飞机）")]
    public int BlueShootSmallCount = 0; //蓝方发射小弹丸数量（包括哨兵+飞机）
    [Description("蓝方发射大弹丸数量")]
    public int BlueShootBigCount = 0; //蓝方发射大弹丸数量

    /// <summary>
    /// The four victory point fields go on the wire as red, red max, blue, blue max.
    /// S1BattleProto2022ClientRMUL2025Info uses the same order.
    /// </summary>
    [Description("红方中心增益区胜利点 (25UL)")]
    public int redVictoryPoint = 0;
    [Description("红方中心增益区胜利点上限 (25UL)")]
    public int redVictoryPointMax = 0;
    [Description("蓝方中心增益区胜利点 (25UL)")]
    public int blueVictoryPoint = 0;
    [Description("蓝方中心增益区胜利点上限 (25UL)")]
    public int blueVictoryPointMax = 0;

    [Description("红方哨兵剩余命数")]
    public byte RedGuardLeftLives = 0;		    //红方哨兵剩余命数
    [Description("蓝方哨兵剩余命数")]
    public byte BlueGuardLeftLives = 0;		    //蓝方哨兵剩余命数
    [Description("哨兵固定总命数")]
    public byte GuardFixedLives = 0;		    //哨兵固定总命数

    /// <summary>
    /// Count prefix for RobotsInfos. Pack calls Pack on the first RobotsNum entries, so the list
    /// needs at least that many non-null entries.
    /// </summary>
    public int RobotsNum = 22; //已经加入比赛的机器人数量（2022=22）
    /// <summary>
    /// Each entry writes its own fields inline, with no separator or per-entry length, between
    /// GuardFixedLives and the snipe counters.
    /// </summary>
    public List<S1BattleProto2022ClientRobotDataInfo> RobotsInfos
        = new List<S1BattleProto2022ClientRobotDataInfo>();

    [Description("红方狙击命中次数")]
    public byte RedSnipeSuccCount = 0; //红方狙击命中次数
    [Description("蓝方狙击命中次数")]
    public byte BlueSnipeSuccCount = 0; //蓝方狙击命中次数
    [Description("红方空中支援次数")]
    public byte RedUavCallCount = 0;
    [Description("蓝方空中支援次数")]
    public byte BlueUavCallCount = 0;
    [Description("红方雷达双倍易伤使用次数")]
    public byte RedRadarBuffDoubleUsedCount = 0;
    [Description("蓝方雷达双倍易伤使用次数")]
    public byte BlueRadarBuffDoubleUsedCount = 0;


    /// <summary>
    /// The sequence of writes is the wire format. Adding, removing, reordering or retyping a write
    /// needs the same change in UnPack, or every later field is read from the wrong position.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(WebGameId);
        buffer.WriteLong(GameID);
        buffer.WriteByte(GameOverReasonId);
        // The count goes out before the loop, and the loop is bounded by that same field, so the
        // reader knows how many bytes to consume.
        buffer.WriteInt(GameOverReasonListLen);
        for (int i = 0; i < GameOverReasonListLen; i++)
        {
            buffer.WriteByte(GameOverReason[i]);
        }

        buffer.WriteLong(StartTime);
        buffer.WriteInt(DurationTime);

        buffer.WriteByte(GameOrder);
        buffer.WriteByte(TotalRound);

        buffer.WriteInt(RecordsListLen);
        for (int i = 0; i < RecordsListLen; i++)
        {
            buffer.WriteInt(Records[i]);
        }
        buffer.WriteByte(Winner);
        buffer.WriteInt(ScoreRed);
        buffer.WriteInt(ScoreBlue);
        buffer.WriteInt(RedCurrentHp);
        buffer.WriteInt(BlueCurrentHp);
        buffer.WriteInt(RedTotalHp);
        buffer.WriteInt(BlueTotalHp);
        buffer.WriteInt(RedWarning1);
        buffer.WriteInt(RedWarning2);
        buffer.WriteInt(RedWarning3);
        buffer.WriteInt(BlueWarning1);
        buffer.WriteInt(BlueWarning2);
        buffer.WriteInt(BlueWarning3);
        buffer.WriteInt(RedHits);
        buffer.WriteInt(BlueHits);
        buffer.WriteInt(RedRuneCount);
        buffer.WriteInt(BlueRuneCount);
        buffer.WriteInt(RedKillCount);
        buffer.WriteInt(BlueKillCount);
        buffer.WriteInt(RedDartHitCount);
        buffer.WriteInt(BlueDartHitCount);
        buffer.WriteInt(RedShootSmallCount);
        buffer.WriteInt(RedShootBigCount);
        buffer.WriteInt(BlueShootSmallCount);
        buffer.WriteInt(BlueShootBigCount);
        buffer.WriteInt(redVictoryPoint);
        buffer.WriteInt(redVictoryPointMax);
        buffer.WriteInt(blueVictoryPoint);
        buffer.WriteInt(blueVictoryPointMax);
        buffer.WriteByte(RedGuardLeftLives);
        buffer.WriteByte(BlueGuardLeftLives);
        buffer.WriteByte(GuardFixedLives);

        // The robot count sits between the three guard lives bytes and the six trailing byte
        // counters. Those counters follow directly after the last robot entry's bytes.
        buffer.WriteInt(RobotsNum);
        for (int i = 0; i < RobotsNum; i++)
        {
            RobotsInfos[i].Pack(buffer);
        }
        buffer.WriteByte(RedSnipeSuccCount);
        buffer.WriteByte(BlueSnipeSuccCount);
        buffer.WriteByte(RedUavCallCount);
        buffer.WriteByte(BlueUavCallCount);
        buffer.WriteByte(RedRadarBuffDoubleUsedCount);
        buffer.WriteByte(BlueRadarBuffDoubleUsedCount);
   }

    /// <summary>
    /// Reads the fields in exactly Pack's order and assigns them to this instance. The header is
    /// not read here; it is only passed on to each nested robot entry's UnPack.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        WebGameId = buffer.ReadInt();
        GameID = buffer.ReadLong();
        GameOverReasonId = buffer.ReadByte();
        // The loop bound comes from the buffer, not from the default. A count of zero or below
        // reads no bytes and leaves GameOverReason as it was.
        GameOverReasonListLen = buffer.ReadInt();
        for (int i = 0; i < GameOverReasonListLen; i++)
        {
            GameOverReason.Add(buffer.ReadByte());
        }

        StartTime = buffer.ReadLong();
        DurationTime = buffer.ReadInt();

        GameOrder = buffer.ReadByte();
        TotalRound = buffer.ReadByte();

        // Same as the reason list: the record count read here controls how many ints are consumed
        // and appended to Records.
        RecordsListLen = buffer.ReadInt();
        for (int i = 0; i < RecordsListLen; i++)
        {
            Records.Add(buffer.ReadInt());
        }
        Winner = buffer.ReadByte();  //胜利的ID，1红，2蓝，3平局
        ScoreRed = buffer.ReadInt();	//红方比分
        ScoreBlue = buffer.ReadInt();	//蓝方比分
        RedCurrentHp = buffer.ReadInt();	//红方当前血量
        BlueCurrentHp = buffer.ReadInt();	//蓝方当前血量
        RedTotalHp = buffer.ReadInt();	//红方总血量
        BlueTotalHp = buffer.ReadInt();	//蓝方总血量
        RedWarning1 = buffer.ReadInt();   //红方一级警告
        RedWarning2 = buffer.ReadInt();   //红方二级警告
        RedWarning3 = buffer.ReadInt();   //红方三级警告
        BlueWarning1 = buffer.ReadInt();  //蓝方一级警告
        BlueWarning2 = buffer.ReadInt();  //蓝方二级警告
        BlueWarning3 = buffer.ReadInt();  //蓝方三级警告
        RedHits = buffer.ReadInt();	//红方造成的伤害
        BlueHits = buffer.ReadInt();	//蓝方造成的伤害
        RedRuneCount = buffer.ReadInt();	//红方击打能量机关次数
        BlueRuneCount = buffer.ReadInt();	//蓝方击打能量机关次数
        RedKillCount = buffer.ReadInt();	//红方击杀数
        BlueKillCount = buffer.ReadInt();	//蓝方击杀数
        RedDartHitCount = buffer.ReadInt();//红方飞镖击中数目
        BlueDartHitCount = buffer.ReadInt();//蓝方飞镖击中数目
        RedShootSmallCount = buffer.ReadInt();//红方发射小子弹数量（包括哨兵+飞机）
        RedShootBigCount = buffer.ReadInt();//红方发射大弹丸数量
        BlueShootSmallCount = buffer.ReadInt();//蓝方发射小弹丸数量（包括哨兵+飞机）
        BlueShootBigCount = buffer.ReadInt(); //蓝方发射大弹丸数量
        redVictoryPoint = buffer.ReadInt();
        redVictoryPointMax = buffer.ReadInt();	
        blueVictoryPoint = buffer.ReadInt();	
        blueVictoryPointMax = buffer.ReadInt();	
        RedGuardLeftLives = buffer.ReadByte(); //红方哨兵剩余命数
        BlueGuardLeftLives = buffer.ReadByte(); //蓝方哨兵剩余命数
        GuardFixedLives = buffer.ReadByte();  //哨兵固定总命数

        // The robot count also comes from the buffer. Each robot consumes its own bytes before the
        // next one is read, so a wrong count shifts the six byte counters that follow.
        RobotsNum = buffer.ReadInt();
        for (int i = 0; i < RobotsNum; i++)
        {
            // A fresh instance per robot keeps the entries from sharing fields. UnPack returns
            // that same instance as S1ProtoBase, so the cast back is to its own type.
            S1BattleProto2022ClientRobotDataInfo sbp = new S1BattleProto2022ClientRobotDataInfo();
            RobotsInfos.Add((S1BattleProto2022ClientRobotDataInfo)sbp.UnPack(header, buffer));
        }
        RedSnipeSuccCount = buffer.ReadByte();
        BlueSnipeSuccCount = buffer.ReadByte();
        RedUavCallCount = buffer.ReadByte();
        BlueUavCallCount = buffer.ReadByte();
        RedRadarBuffDoubleUsedCount = buffer.ReadByte();
        BlueRadarBuffDoubleUsedCount = buffer.ReadByte();

        return this;
    }
    /// <summary>
    /// 1339 is the sum of the field widths, taking int as 4 bytes, long as 8 and byte as 1. The
    /// pieces are 4+8+1+4+512 for the header and reason bytes, 8+4+1+1 for time and rounds, 4+7×4
    /// for the records, 1 for the winner, 28 ints ×4 = 112, 3 lives bytes, 4+22×29 = 642 for the
    /// robots, and 6 trailing bytes. The constant does not follow list counts that differ from
    /// those defaults.
    /// </summary>
    public override int GetSize()
    {
        return 1339;
    }
}

/// <summary>
/// Per-robot block nested in the match result. It carries seven ints and one byte, written in
/// declaration order.
/// </summary>
public class S1BattleProto2022ClientRobotDataInfo : S1ProtoBase
{
    public int RobotID = 0;	//自定义机器人ID
    public int RobotType = 0;	//机器人类型id
    public int CurHP = 0;			//机器人当前血量
    public int MaxHP = 0;			//机器人最大血量
    public byte IsConnected = 0; //是否连接了裁判系统
    public int DeadReason = 0;	//死亡原因
    public int BehitedVal = 0;    //机器人受伤值
    public int TotalAttack = 0;    //机器人造成的伤害累计

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(RobotID);
        buffer.WriteInt(RobotType);
        buffer.WriteInt(CurHP);
        buffer.WriteInt(MaxHP);
        // This single byte sits between MaxHP and DeadReason. Changing its width moves every later
        // field in this entry and in the entries after it.
        buffer.WriteByte(IsConnected);
        buffer.WriteInt(DeadReason);
        buffer.WriteInt(BehitedVal);
        buffer.WriteInt(TotalAttack);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotID = buffer.ReadInt();
        RobotType = buffer.ReadInt();
        CurHP = buffer.ReadInt();
        MaxHP = buffer.ReadInt();
        IsConnected = buffer.ReadByte();
        DeadReason = buffer.ReadInt();
        BehitedVal = buffer.ReadInt();
        TotalAttack = buffer.ReadInt();
        return this;
    }
    /// <summary>
    /// 29 is seven ints at 4 bytes plus the one IsConnected byte.
    /// </summary>
    public override int GetSize()
    {
        return 29;
    }
}

/// <summary>
/// Fixed-layout robot configuration message with no lists. The order is a ushort, three bytes, a
/// uint and an int, then a run of floats with two ints inside it.
/// </summary>
[Description("客户端协议-RobotBaseDataSync")]
public class S1BattleProto2022ClientRobotBaseDataSync : S1ProtoBase
{
    [Description("唯一ID号")]
    public ushort UserId = 0;                      // 唯一标识id
    [Description("机器人ID号")]
    public byte Id = 0;                             // 出场序号（teamid * 10 + type）
    [Description("机器人类型")]
    public byte Type = 0;
    [Description("机器人等级")]
    public byte Level = 0;
    [Description("机器人的CPU ID（登录的时候发送）")]
    public uint CpuId = 0;
    [Description("机器人总血量")]
    public int FixHp = 0;
    [Description("机器人最大功率")]
    public float FixPower = 0f;
    [Description("可恢复功率缓冲值")]
    public float FixPowerBufferRecoverable = 0f;
    [Description("不可恢复功率缓冲值")]
    public float FixPowerBufferUnrecoverable = 0f;

    [Description("小枪口最大射速")]
    public float FixSmallSpeed = 0f;
    [Description("小枪口最大射频")]
    public float FixSmallFreq = 0f;
    [Description("小枪口最大热量")]
    public float FixSmallHeatEnergy = 0f;
    [Description("小枪口最大冷却")]
    public float FixSmallHeatEnergyCoolRate = 0f;

    [Description("额外小枪口最大射速")]
    public float FixSmallSpeed2 = 0f;
    [Description("额外小枪口最大射频")]
    public float FixSmallFreq2 = 0f;
    [Description("额外小枪口最大热量")]
    public float FixSmallHeatEnergy2 = 0f;
    [Description("额外小枪口最大冷却")]
    public float FixSmallHeatEnergyCoolRate2 = 0f;

    [Description("大枪口最大射速")]
    public float FixBigSpeed = 0f;
    [Description("大枪口最大射频")]
    public float FixBigFreq = 0f;
    [Description("大枪口最大热量")]
    public float FixBigHeatEnergy = 0f;
    [Description("大枪口最大冷却")]
    public float FixBigHeatEnergyCoolRate = 0f;

    [Description("死亡提供经验")]
    public float ExpOffer = 0f;
    [Description("经验增长速率")]
    public float CurExpAddRate = 0f;
    [Description("复活间隔")]
    public int CurRebornCd = 0;
    [Description("升级经验")]
    public float FixExpUpgradeNeed = 0f;
    [Description("经验增长速率")]
    public float FixExpAddRate = 0f;
    [Description("复活间隔")]
    public int FixRebornCd = 0;

    /// <summary>
    /// CurRebornCd and FixRebornCd are written as ints in the middle of the float run. Each Write
    /// must stay matched in type with the Read at the same position in UnPack.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(UserId);
        buffer.WriteByte(Id);
        buffer.WriteByte(Type);
        buffer.WriteByte(Level);
        buffer.WriteUInt(CpuId);
        buffer.WriteInt(FixHp);
        buffer.WriteFloat(FixPower);
        buffer.WriteFloat(FixPowerBufferRecoverable);
        buffer.WriteFloat(FixPowerBufferUnrecoverable);
        buffer.WriteFloat(FixSmallSpeed);
        buffer.WriteFloat(FixSmallFreq);
        buffer.WriteFloat(FixSmallHeatEnergy);
        buffer.WriteFloat(FixSmallHeatEnergyCoolRate);
        buffer.WriteFloat(FixSmallSpeed2);
        buffer.WriteFloat(FixSmallFreq2);
        buffer.WriteFloat(FixSmallHeatEnergy2);
        buffer.WriteFloat(FixSmallHeatEnergyCoolRate2);
        buffer.WriteFloat(FixBigSpeed);
        buffer.WriteFloat(FixBigFreq);
        buffer.WriteFloat(FixBigHeatEnergy);
        buffer.WriteFloat(FixBigHeatEnergyCoolRate);
        buffer.WriteFloat(ExpOffer);
        buffer.WriteFloat(CurExpAddRate);
        buffer.WriteInt(CurRebornCd);
        buffer.WriteFloat(FixExpUpgradeNeed);
        buffer.WriteFloat(FixExpAddRate);
        buffer.WriteInt(FixRebornCd);
    }

    /// <summary>
    /// Mirror of Pack. Reads the fields one for one, with no counts or nested entries, so the
    /// position after this call is always 97 bytes further on if the widths are as GetSize assumes.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        UserId = buffer.ReadUShort();
        Id = buffer.ReadByte();
        Type = buffer.ReadByte();
        Level = buffer.ReadByte();
        CpuId = buffer.ReadUInt();
        FixHp = buffer.ReadInt();
        FixPower = buffer.ReadFloat();
        FixPowerBufferRecoverable = buffer.ReadFloat();
        FixPowerBufferUnrecoverable = buffer.ReadFloat();
        FixSmallSpeed = buffer.ReadFloat();
        FixSmallFreq = buffer.ReadFloat();
        FixSmallHeatEnergy = buffer.ReadFloat();
        FixSmallHeatEnergyCoolRate = buffer.ReadFloat();
        FixSmallSpeed2 = buffer.ReadFloat();
        FixSmallFreq2 = buffer.ReadFloat();
        FixSmallHeatEnergy2 = buffer.ReadFloat();
        FixSmallHeatEnergyCoolRate2 = buffer.ReadFloat();
        FixBigSpeed = buffer.ReadFloat();
        FixBigFreq = buffer.ReadFloat();
        FixBigHeatEnergy = buffer.ReadFloat();
        FixBigHeatEnergyCoolRate = buffer.ReadFloat();
        ExpOffer = buffer.ReadFloat();
        CurExpAddRate = buffer.ReadFloat();
        CurRebornCd = buffer.ReadInt();
        FixExpUpgradeNeed = buffer.ReadFloat();
        FixExpAddRate = buffer.ReadFloat();
        FixRebornCd = buffer.ReadInt();
        return this;
    }
    /// <summary>
    /// 97 is 2 for the ushort, plus 3 single bytes, plus 4 for the uint, plus 3 ints ×4, plus 19
    /// floats ×4, taking ints, uints and floats as 4 bytes.
    /// </summary>
    public override int GetSize()
    {
        return 97;
    }
}

/// <summary>
/// Experience gain record: three id and reason bytes followed by three floats. finalExp is carried
/// as sent; this class does not compute it from baseExp and extraExp.
/// </summary>
[Description("AR经验显示")]
public class S1BattleProto2022ClientRobotExpAddData : S1ProtoBase
{
    [Description("获取经验的机器人s0id")]
    public byte gotExpRobotS0Id = 0; //获取经验机器人的S0ID
    [Description("经验来源的机器人S0id 经验来源为己方或者中立单位或机制则默认 0 其他情况为对应来源机器人s0id")]
    public byte sourceExpRobotS0Id = 0; //经验来源的机器人S0id 经验来源为己方或者中立单位或机制则默认 0 其他情况为对应来源机器人s0id
    [Description("经验来源枚举")]
    public byte expReason = 0; //经验来源途径
    [Description("基础经验值")]
    public float baseExp = 0f; //一次经验来源的基础经验值
    [Description("额外经验值")]
    public float extraExp = 0f; //额外经验值
    [Description("最终该途径获得的总经验值")]
    public float finalExp = 0f; //最终该途径获得的总经验值
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(gotExpRobotS0Id);
        buffer.WriteByte(sourceExpRobotS0Id);      
        buffer.WriteByte(expReason);
        buffer.WriteFloat(baseExp);
        buffer.WriteFloat(extraExp);
        buffer.WriteFloat(finalExp);

    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        gotExpRobotS0Id = buffer.ReadByte();
        sourceExpRobotS0Id = buffer.ReadByte();       
        expReason = buffer.ReadByte();
        baseExp = buffer.ReadFloat();
        extraExp = buffer.ReadFloat();
        finalExp = buffer.ReadFloat();

        return this;
    }
    /// <summary>
    /// 15 is three bytes plus three 4-byte floats.
    /// </summary>
    public override int GetSize()
    {
        return 15;
    }
}

/// <summary>
/// Death notice: four single-byte fields, then the kill count as an int. bFirstBlood is a byte, not
/// a bool, so any value from 0 to 255 passes through unchanged.
/// </summary>
[Description("死亡通知-HitNotify")]
public class S1BattleProto2022ClientRobotDeathNotify : S1ProtoBase
{
    public byte robotid_death = 0;
    public byte robotid_killer = 0;
    public byte deathReason = 0;
    public byte bFirstBlood = 0;
    public int kill_count = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotid_death);
        buffer.WriteByte(robotid_killer);
        buffer.WriteByte(deathReason);
        buffer.WriteByte(bFirstBlood);
        buffer.WriteInt(kill_count);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotid_death = buffer.ReadByte();
        robotid_killer = buffer.ReadByte();
        deathReason = buffer.ReadByte();
        bFirstBlood = buffer.ReadByte();
        kill_count = buffer.ReadInt();
        return this;
    }
    /// <summary>
    /// 8 is four bytes plus one 4-byte int.
    /// </summary>
    public override int GetSize()
    {
        return 8;
    }
}


/// <summary>
/// Minimap entry: two state bytes followed by the position and heading as three floats. No range
/// checks are applied to any of them.
/// </summary>
[Description("机器人小地图数据-RobotMapData")]
public class S1BattleProto2022ClientRobotMapData : S1ProtoBase
{
    public byte joinstate;  //0离线 1在线
    public byte isAlive; //是否存活 0：死亡 1：生存
    public float x = 0.0f;
    public float y = 0.0f;
    public float yaw = 0.0f;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(joinstate);
        buffer.WriteByte(isAlive);
        buffer.WriteFloat(x);
        buffer.WriteFloat(y);
        buffer.WriteFloat(yaw);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        joinstate = buffer.ReadByte();
        isAlive = buffer.ReadByte();
        x = buffer.ReadFloat();
        y = buffer.ReadFloat();
        yaw = buffer.ReadFloat();
        return this;
    }
    /// <summary>
    /// 14 is two bytes plus three 4-byte floats.
    /// </summary>
    public override int GetSize()
    {
        return 14;
    }
}

/// <summary>
/// Center buff status: the occupying side as one byte, then the four victory point ints in the same
/// order the match result uses.
/// </summary>
public class S1BattleProto2022ClientRMUL2025Info : S1ProtoBase
{
    [Description("中心增益点占领方 0:红方占领 1:蓝方占领 2:无人占领")]
    public byte occupiedTeam = 0;
    [Description("红方中心增益区胜利点(25UL)")]
    public int redVictoryPoint = 0;
    [Description("红方中心增益区胜利点上限(25UL)")]
    public int redVictoryPointMax = 0;
    [Description("蓝方中心增益区胜利点(25UL)")]
    public int blueVictoryPoint = 0;
    [Description("蓝方中心增益区胜利点上限(25UL)")]
    public int blueVictoryPointMax = 0;
    
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(occupiedTeam);
        buffer.WriteInt(redVictoryPoint);
        buffer.WriteInt(redVictoryPointMax);
        buffer.WriteInt(blueVictoryPoint);
        buffer.WriteInt(blueVictoryPointMax);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        occupiedTeam = buffer.ReadByte();
        redVictoryPoint = buffer.ReadInt();	
        redVictoryPointMax = buffer.ReadInt();	
        blueVictoryPoint = buffer.ReadInt();	
        blueVictoryPointMax = buffer.ReadInt();	        
        return this;
    }
    /// <summary>
    /// 17 is one byte plus four 4-byte ints.
    /// </summary>
    public override int GetSize()
    {
        return 17;
    }
}

/// <summary>
/// Carries only a ushort user id. Pack and UnPack each move the buffer by that one value.
/// </summary>
[Description("客户端协议-RobotFirstData")]
public class S1BattleProto2022ClientRobotFirstData : S1ProtoBase
{
    public ushort userid = 0;                      // 唯一标识id
    
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(userid);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        userid = buffer.ReadUShort();
        return this;
    }
    public override int GetSize()
    {
        return 2;
    }
}


/// <summary>
/// Armor life query result: three identity bytes, an int armor total, a one-byte entry count, then
/// that many nested armor life entries.
/// </summary>
[Description("裁判端寿命查询结果汇总返回")]	
public class S1BattleProto2022ClientRobotArmorLifeQueryResult : S1ProtoBase
{
    [Description("是否能量机关(因robotid为1,单独设立字段 0否1是)")]
    public byte isWindMill = 0; //是否能量机关(因robotid为1,单独设立字段 0否1是)
    [Description("能量机关红蓝边 0红1蓝")]
    public byte windMillTeamId = 0; //能量机关红蓝边 0红1蓝
    [Description("机器人s0id")]
    public byte robotId = 0; //机器人s0id
    /// <summary>
    /// Written independently of the entry list. The number of entries actually sent is infosLen,
    /// not this value.
    /// </summary>
    [Description("机器人装甲总数")]
    public int robotTotalArmorNum = 0; //机器人装甲总数 最大16 (0-15)
    /// <summary>
    /// Stored as a byte, so the count on the wire ranges from 0 to 255. Pack reads lifeInfos by
    /// index up to this count, so the list must hold at least that many entries.
    /// </summary>
    [Description("信息列表固定个数")]
    public byte infosLen = 16; //信息列表固定个数
    [Description("装甲寿命信息")]
    public List<S1BattleProto2022ClientArmorLifeInfo> lifeInfos
        = new List<S1BattleProto2022ClientArmorLifeInfo>();
    
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(isWindMill);
        buffer.WriteByte(windMillTeamId);
        buffer.WriteByte(robotId);
        buffer.WriteInt(robotTotalArmorNum);
        buffer.WriteByte(infosLen);
        // The loop is bounded by infosLen rather than lifeInfos.Count, keeping the written count
        // and the number of written entries equal.
        for (int i = 0; i < infosLen; i++)
        {
            lifeInfos[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        isWindMill = buffer.ReadByte();
        windMillTeamId = buffer.ReadByte();
        robotId = buffer.ReadByte();
        robotTotalArmorNum = buffer.ReadInt();
        // The count comes from the buffer. Each new entry reads its own bytes and is appended, so
        // a reused instance keeps its earlier entries ahead of the new ones.
        infosLen = buffer.ReadByte();
        for (int i=0;i<infosLen;i++)
        {
            S1BattleProto2022ClientArmorLifeInfo lifeInfo = new S1BattleProto2022ClientArmorLifeInfo();
            lifeInfos.Add((S1BattleProto2022ClientArmorLifeInfo)lifeInfo.UnPack(header, buffer));
        }
        return this;
    }
    /// <summary>
    /// Returns 56 whatever infosLen holds. The fixed prefix before the entries accounts for 8 bytes
    /// of it, taking int as 4 bytes.
    /// </summary>
    public override int GetSize()
    {
        return 56;
    }
}
