using System;
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace RMCore.Entities
{
    /// <summary>
    /// 比赛状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuGameStatus
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 比赛类型和进程
        /// </summary>
        private byte innerData; 
        /// <summary>
        /// 剩余时间
        /// </summary>
        public UInt16 RemainTime;
        /// <summary>
        /// 当前时间
        /// </summary>
        public UInt64 SyncTimeStamp;

        /// <summary>
        /// 比赛类型
        /// 1,标准赛
        /// 2,单项赛
        /// 3,人工智能挑战赛
        /// </summary>
        /// <remarks>
        /// 暂时定义为byte类型，不然序列化不了
        /// </remarks>
        public byte GameMode
        {
            get
            {
                // The low nibble of innerData is GameMode and the high nibble is GameStatus, so
                // both values are limited to 0..15.
                return ProtoManager.GetBitValue(innerData, 0, 4);
            }
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 0, 4);
            }
        }

        /// <summary>
        /// The enum values mirror the GameMode nibble; cast before assigning, because GameMode is a
        /// byte.
        /// </summary>
        public enum GameModeType:int
        {
            Standard = 1,
            Individual = 2,
            ICRA = 3
        }

        /// <summary>
        /// 比赛状态
        /// </summary>
        /// <remarks>
        /// 暂时定义为byte类型，不然序列化不了
        /// </remarks>
        public byte GameStatus
        {
            get
            {
                // Bits 4-7; a raw innerData of 0x43 means GameMode 3 and GameStatus 4.
                return ProtoManager.GetBitValue(innerData, 4, 4);
            }
            set
            {
                ProtoManager.SetBitValue(ref innerData, value, 4, 4);
            }
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuGameResult
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 获胜方
        /// 0 平局
        /// 1 红方胜利
        /// 2 蓝方胜利
        /// </summary>
        public Byte winner;
    }

    /// <summary>
    /// 机器人血量
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotCurrentHP
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;

        /// <summary>
        /// 红方英雄血量
        /// </summary>
        public UInt16 redHero;
        /// <summary>
        /// 红方工程血量
        /// </summary>
        public UInt16 redSapper;
        /// <summary>
        /// 红方步兵1号血量
        /// </summary>
        public UInt16 redInfantry_1;
        /// <summary>
        /// 红方步兵2号血量
        /// </summary>
        public UInt16 redInfantry_2;
        /// <summary>
        /// 红方步兵3号血量
        /// </summary>
        public UInt16 redInfantry_3;
        /// <summary>
        /// 红方哨兵车血量
        /// </summary>
        public UInt16 redGuard;
        /// <summary>
        /// 红方前哨站血量
        /// </summary>
        public UInt16 redOutpost;
        /// <summary>
        /// 红方基地血量
        /// </summary>
        public UInt16 redBase;

        /// <summary>
        /// 蓝方英雄血量
        /// </summary>
        public UInt16 blueHero;
        /// <summary>
        /// 蓝方工程血量
        /// </summary>
        public UInt16 blueSapper;
        /// <summary>
        /// 蓝方步兵1号血量
        /// </summary>
        public UInt16 blueInfantry_1;
        /// <summary>
        /// 蓝方步兵2号血量
        /// </summary>
        public UInt16 blueInfantry_2;
        /// <summary>
        /// 蓝方步兵3号血量
        /// </summary>
        public UInt16 blueInfantry_3;
        /// <summary>
        /// 蓝方哨兵车血量
        /// </summary>
        public UInt16 blueGuard;
        /// <summary>
        /// 蓝方前哨站血量
        /// </summary>
        public UInt16 blueOutpost;
        /// <summary>
        /// 蓝方基地血量
        /// </summary>
        public UInt16 blueBase;
    }

    /// <summary>
    /// 增益/减益区域状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuICRA_Buff_Debuff_Zone_Status
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;

        /// <summary>
        /// 区域状态信息
        /// </summary>
        private byte innerDataF1F2;
        /// <summary>
        /// 区域状态信息
        /// </summary>
        private byte innerDataF3F4;
        /// <summary>
        /// 区域状态信息
        /// </summary>
        private byte innerDataF5F6;



        public byte F1Status
        {
            get
            {
                // Each byte holds two zones: a 1-bit enable flag, then a 3-bit ZoneStatusInfo
                // value (0..7).
                return ProtoManager.GetBitValue(innerDataF1F2, 0, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF1F2, value, 0, 1); }
        }

        public byte F1StatusInfo
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF1F2, 1, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF1F2, value, 1, 3); }
        }

        public byte F2Status
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF1F2, 4, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF1F2, value, 4, 1); }
        }
        public byte F2StatusInfo
        {
            get
            {
                // Bits 5-7 hold the second zone's info, so an innerDataF1F2 of 0x53 gives F1
                // enabled with info 1, and F2 enabled with info 2.
                return ProtoManager.GetBitValue(innerDataF1F2, 5, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF1F2, value, 5, 3); }
        }
        public byte F3Status
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF3F4, 0, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF3F4, value, 0, 1); }
        }
        public byte F3StatusInfo
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF3F4, 1, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF3F4, value, 1, 3); }
        }
        public byte F4Status
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF3F4, 4, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF3F4, value, 4, 1); }
        }
        public byte F4StatusInfo
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF3F4, 5, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF3F4, value, 5, 3); }
        }
        public byte F5Status
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF5F6, 0, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF5F6, value, 0, 1); }
        }
        public byte F5StatusInfo
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF5F6, 1, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF5F6, value, 1, 3); }
        }
        public byte F6Status
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF5F6, 4, 1);
            }
            set { ProtoManager.SetBitValue(ref innerDataF5F6, value, 4, 1); }
        }
        public byte F6StatusInfo
        {
            get
            {
                return ProtoManager.GetBitValue(innerDataF5F6, 5, 3);
            }
            set { ProtoManager.SetBitValue(ref innerDataF5F6, value, 5, 3); }
        }

        /// <summary>
        /// Matches the 1-bit FxStatus fields.
        /// </summary>
        public enum ZoneStatus
        {
            Disable = 0,
            Enable = 1
        }

        /// <summary>
        /// Values 1..6 fit inside the 3-bit FxStatusInfo field; 0 has no named member here.
        /// </summary>
        public enum ZoneStatusInfo
        {
            RedAddHpZone = 1,        //红方回血区
            RedAddBulletZone = 2,    //红方加弹丸区
            BlueAddHpZone = 3,       //蓝方回血区
            BlueAddBulletZone = 4,   //蓝方加弹区
            BanShootZone = 5,        //禁止射击区
            BanMoveZone = 6,         //禁止移动区
        }
    }

    /// <summary>
    /// 场地事件
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuEnvStatus
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 场地事件发生
        /// </summary>
        private uint innerData;

        public uint Num1AddBloodPointStatus
        {
            // All fields are packed into a single uint; bits 0-24 are used and bits 25-31 are not
            // mapped by any accessor.
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 0, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 0, 1); }
        }

        public uint Num2AddBloodPointStatus
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 1, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 1, 1); }
        }

        public uint Num3AddBloodPointStatus
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 2, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 2, 1); }
        }

        public uint SmallRuneStatus
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 3, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 3, 1); }
        }

        public uint BigRuneStatus
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 4, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 4, 1); }
        }

        public uint CenterUpland
        {
            // Two bits wide, so values 0..3.
            get { return ProtoManager.GetBitValueFromUInt32(innerData,5,2); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 5,2); }
        }

        /// <summary>
        /// 梯形高地
        /// </summary>
        public uint Trapezoid
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData,7,2); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 7,2); }
        }

        /// <summary>
        /// 上次飞镖命中倒计时
        /// </summary>
        public uint LastHittedByDartTime
        {
            // A 9-bit countdown at bits 9-17, limited to 0..511.
            get { return ProtoManager.GetBitValueFromUInt32(innerData,9, 9); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 9,9); }
        }

        /// <summary>
        /// 上次飞镖命中的目标
        /// 0 ， 1，2，3（保留），4哨兵，5，基地
        /// </summary>
        public uint LastHittedByDartTarget
        {
            // A 3-bit target code at bits 18-20, limited to 0..7.
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 18, 3); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 18, 3); }
        }

        /// <summary>
        /// 判层击打中心点判定状况
        /// </summary>
        public uint CenterPointStatus
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 21, 2); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 21, 2); }
        }

        /// <summary>
        /// 堡垒是否存在
        /// 0不存在
        /// 1 红方堡垒
        /// 2 蓝方堡垒
        /// </summary>
        public uint Fortress
        {
            // Bits 23-24 hold 0, 1 or 2 as documented; 3 also fits in the field but is not listed.
            get { return ProtoManager.GetBitValueFromUInt32(innerData, 23, 2); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerData, value, 23, 2); }
        }

        /// <summary>
        /// Used for the 1-bit flags in bits 0-4.
        /// </summary>
        public enum Status
        {
            Disable = 0,
            Enable = 1,
        }
    }

    /// <summary>
    /// 补给站子弹
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuSupplyStatus
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 补给区的ID
        /// 0 红方区域
        /// 1 蓝方区域
        /// </summary>
        public Byte SupplyEnvID;
        /// <summary>
        /// 目标机器人ID
        /// 1 红方英雄
        /// 2 红方工程
        /// 3 红方3号
        /// 4 红方4号
        /// 5 红方5号
        /// 6 红方哨兵
        /// 
        /// 101 蓝方英雄
        /// 102 蓝方工程
        /// 103 蓝方3号
        /// 104 蓝方4号
        /// 105 蓝方5号
        /// 106 蓝方哨兵
        /// 
        /// 0xFF 全部
        /// </summary>
        public Byte SupplyRobotID;
        /// <summary>
        /// 补给状态
        /// 0 补给完毕
        /// 1 正在补给
        /// </summary>
        public Byte SupplyEnvStatus;

        /// <summary>
        /// The count is a single byte, so it is limited to 0..255.
        /// </summary>
        public byte bulletsNum;
    }

    /// <summary>
    /// 补给站控制
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuSupplyCtrl
    {
        /// <summary>
        /// 补给区的ID
        /// 0 红方区域
        /// 1 蓝方区域
        /// </summary>
        public Byte supplyid;
        /// <summary>
        /// 目标机器人ID
        /// 1 红方英雄
        /// 2 红方工程
        /// 3 红方3号
        /// 4 红方4号
        /// 5 红方5号
        /// 6 红方哨兵
        /// </summary>
        public Byte robotid;
        /// <summary>
        /// 补给子弹数量
        /// </summary>
        public Byte bullets;
    }

    /// <summary>
    /// 警告
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuWarning
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 最近一次警告
        /// 1 裁判警告
        /// 2 判负警告-红方
        /// 3 判负警告-蓝方
        /// </summary>
        public Byte lastWarningLevel;
        /// <summary>
        /// 最近一次警告犯规的机器人ID
        /// 1 红方英雄
        /// 2 红方工程
        /// 3 红方3号
        /// 4 红方4号
        /// 5 红方5号
        /// 6 红方哨兵
        /// 
        /// 101 蓝方英雄
        /// 102 蓝方工程
        /// 103 蓝方3号
        /// 104 蓝方4号
        /// 105 蓝方5号
        /// 106 蓝方哨兵
        /// 
        /// 0xFF 全部
        /// </summary>
        public Byte lastWarningRobot;
        /// <summary>
        /// 最近一次犯规原因
        /// 1 红方判负
        /// 1 蓝方判负
        /// </summary>
        public Byte warningCount;
    }

    /// <summary>
    /// 飞镖倒计时
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuMissileRemainingTime
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public UInt16 cmdid;
        /// <summary>
        /// 飞镖发射倒计时
        /// </summary>
        public byte time;
        /// <summary>
        /// 信息
        /// </summary>
        public UInt16 dartinfo;
        /// <summary>
        /// 飞镖最后一次命中的目标
        /// </summary>
        public UInt16 own_last_dart_hit_target
        {
           // dartinfo is read as a 16-bit word here, but only bits 0-7 are used: 3 + 3 + 2 bits.
           get{return ProtoManager.GetBitValueFromUInt16(dartinfo, 0, 3);}
           set{ProtoManager.SetBitValueFromUInt16(ref dartinfo, value, 0, 3);}
        }
        /// <summary>
        /// 假设team_last_target命中哨兵则为1,命中基地为2
        /// </summary>
        public UInt16 last_hited_target_hited_count
        {
            get { return ProtoManager.GetBitValueFromUInt16(dartinfo, 3, 3); }
            set { ProtoManager.SetBitValueFromUInt16(ref dartinfo, value, 3, 3); }
        }
        /// <summary>
        /// 飞镖命中点
        /// </summary>
        public UInt16 own_dart_aim
        {
            // Two bits at offset 6 hold 0..3; bits 8-15 are not mapped by any accessor.
            get { return ProtoManager.GetBitValueFromUInt16(dartinfo, 6, 2); }
            set { ProtoManager.SetBitValueFromUInt16(ref dartinfo, value, 6, 2); }
        }
    }

    /// <summary>
    /// 机器人属性与数据（level、id、残血等）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotData
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 机器人ID
        /// 1 红方英雄
        /// 2 红方工程
        /// 3 红方3号
        /// 4 红方4号
        /// 5 红方5号
        /// 6 红方哨兵
        /// 
        /// 101 蓝方英雄
        /// 102 蓝方工程
        /// 103 蓝方3号
        /// 104 蓝方4号
        /// 105 蓝方5号
        /// 106 蓝方哨兵
        /// </summary>
        public Byte robotid;
        /// <summary>
        /// 机器人等级
        /// 0 工程机器人
        /// 1 步兵机器人
        /// 2 英雄机器人
        /// 3 哨兵机器人
        /// </summary>
        public Byte robot_level;
        /// <summary>
        /// 机器人剩余血量
        /// </summary>
        public UInt16 robot_remainhp;
        /// <summary>
        /// 机器人最大血量
        /// </summary>
        public UInt16 robot_maxhp;

        /// <summary>
        /// 每秒冷却值(枪口)
        /// </summary>
        public UInt16 small_shooter0_heat_cooling_rate;
        /// <summary>
        /// 枪口热量上限
        /// </summary>
        public UInt16 small_shooter0_heat_cooling_limit;
        /// <summary>
        /// 小发射机枪口0速度上限
        /// </summary>
        public UInt16 small_shooter0_speed_limit;

        /// <summary>
        /// 每秒冷却值(枪口)
        /// </summary>
        public UInt16 small_shooter1_heat_cooling_rate;
        /// <summary>
        /// 枪口热量上限
        /// </summary>
        public UInt16 small_shooter1_heat_cooling_limit;
        /// <summary>
        /// 小发射机枪口1速度上限
        /// </summary>
        public UInt16 small_shooter1_speed_limit;

        /// <summary>
        /// 每秒冷却值(枪口)
        /// </summary>
        public UInt16 big_shooter_heat_cooling_rate;
        /// <summary>
        /// 枪口热量上限
        /// </summary>
        public UInt16 big_shooter_heat_cooling_limit;
        /// <summary>
        /// 大发射机枪口1速度上限
        /// </summary>
        public UInt16 big_shooter_speed_limit;

        /// <summary>
        /// 底盘功率上限
        /// </summary>
        public UInt16 max_chassis_power;

        /// <summary>
        /// 主控电源内部数据
        /// </summary>
        private Byte mains_power_innerdata;
        /// <summary>
        /// 云台主控电源输出
        /// 0 关闭
        /// 1 开启
        /// </summary>
        public Byte mains_power_gimbal_output
        {
            // Three flags in bits 0-2 of the byte; bits 3-7 are not mapped.
            get { return ProtoManager.GetBitValue(mains_power_innerdata, 0, 1); }
            set { ProtoManager.SetBitValue(ref mains_power_innerdata, value, 0, 1); }
        }

        /// <summary>
        /// 底盘主控电源
        /// 0 关闭
        /// 1 开启
        /// </summary>
        public Byte mains_power_chassis_output
        {
            get { return ProtoManager.GetBitValue(mains_power_innerdata, 1, 1); }
            set { ProtoManager.SetBitValue(ref mains_power_innerdata, value, 1, 1); }
        }
        /// <summary>
        /// 发射机构主控电源
        /// 0 关闭
        /// 1 开启
        /// </summary>
        public Byte mains_power_shooter_output
        {
            get { return ProtoManager.GetBitValue(mains_power_innerdata, 2, 1); }
            set { ProtoManager.SetBitValue(ref mains_power_innerdata, value, 2, 1); }
        }
    }

    /// <summary>
    /// 机器人功率和热量数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuPowerAndHeatData
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 底盘输出电压
        /// </summary>
        public UInt16 chassis_volt;
        /// <summary>
        /// 底盘输出电流
        /// </summary>
        public UInt16 chassis_current;
        /// <summary>
        /// 底盘输出功率
        /// </summary>
        public float chassis_power;
        /// <summary>
        /// 底盘功率缓冲
        /// </summary>
        public UInt16 chassis_power_buffer;

        /// <summary>
        /// 枪口0热量
        /// </summary>
        public UInt16 small_shooter0_heat;
        /// <summary>
        /// 枪口1热量
        /// </summary>
        public UInt16 small_shooter1_heat;

        /// <summary>
        /// 枪口热量
        /// </summary>
        public UInt16 big_shooter_shooter_heat;

    }

    /// <summary>
    /// 机器人位置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotPos
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;

        /// <summary>
        /// 实心圆中心
        /// 获取机器人红色方最左下角位置（枪口）
        /// 单位m
        /// </summary>
        /// 
        public float x;
        /// <summary>
        /// 实心圆中心
        /// 获取机器人红色方最左下角位置（枪口）
        /// 单位m
        /// </summary>
        /// 
        public float y;
        /// <summary>
        /// 实心圆中心
        /// 获取机器人红色方最左下角位置（枪口）
        /// 单位m
        /// </summary>
        /// 
        public float z;
        /// <summary>
        /// 朝向
        /// 单位 度
        /// </summary>
        public float yaw;
    }

    /// <summary>
    /// 机器人BUFF
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotBuff
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;

        #region BUFF参数
        /// <summary>
        /// 机器人回血 buff
        /// 百分比，例如30表示30%血量
        /// </summary>
        public Byte HealBuff;
        /// <summary>
        /// 冷却加速 buff
        /// 冷却加速21倍
        /// </summary>
        public Byte CoolBuff;
        /// <summary>
        /// 防御加成比例 buff
        /// 受到攻击时扣血的比例进行乘算
        /// 免伤比例
        /// </summary>
        public Byte DefenceBuff;
        /// <summary>
        /// 负防御加成 buff
        /// 受到攻击时扣血的比例进行乘算
        /// 增伤比例
        /// </summary>
        public Byte DefenceDeBuff;
        /// <summary>
        /// 攻击 buff
        /// 攻击50%
        /// </summary>
        public UInt16 AttackBuff;
        /// <summary>
        /// 剩余能量
        /// </summary>
        public Byte RemainingEnergy;
        #endregion
    }

    /// <summary>
    /// 空中机器人能量状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuAreialEnergy
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 空中机器人状态
        /// 0 正常飞行（占领状态清零）
        /// 1 占领状态（正常飞行状态清零）
        /// </summary>
        public Byte airePlaneStatus;
        /// <summary>
        /// 空中支援可呼叫时间
        /// 一局比赛除空中机器人存活不足的状态外，其余刷新需要等待60秒
        /// </summary>
        public Byte remainTime;
    }

    /// <summary>
    /// 机器人伤害
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotHurt
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 伤害信息
        /// </summary>
        private byte innerData;
        /// <summary>
        /// 伤害装甲ID
        /// 0-4 对应机器人四个装甲
        /// 5-模块离线超时
        /// 6-弹速超限（但装甲板不会加血）
        /// 7-热量超限扣血
        /// 8-警告扣血
        /// 9-飞镖伤害
        /// 10-撞击红外测试伤害
        /// 11-不能离开家扣血
        /// 12-包含了加长拓展装甲模块伤害
        /// </summary>
        public byte armor
        {
            // Four bits give 0..15, which covers armor codes 0-12.
            get { return ProtoManager.GetBitValue(innerData, 0, 4); }
            set { ProtoManager.SetBitValue(ref innerData, value, 0, 4); }
        }
        /// <summary>
        /// 血量变化类型
        /// 0 装甲打击扣血
        /// 1 模块健康度为0离线扣血
        /// 2 弹速超出限制直接夺取最大血量值
        /// 3 热量超限扣血
        /// 4 超时罚时扣血
        /// 5 飞镖攻击扣血
        /// 6 撞击红外扣血
        /// 7 不能离开家幅度扣血
        /// </summary>
        public byte hurttype
        {
            // The high nibble holds the hurt type; a raw 0x31 means armor 1 and hurt type 3.
            get { return ProtoManager.GetBitValue(innerData, 4, 4); }
            set { ProtoManager.SetBitValue(ref innerData, value, 4, 4); }
        }
    }

    /// <summary>
    /// 裁判机器人通信数据
    /// 服务器 -> 裁判机器人
    /// 0x0120
    /// 10Hz
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuCommunicationSubCmdGuardDecision
    {
        /// <summary>
        /// 数据段的ID
        /// 0x0202
        /// </summary>
        public UInt16 dataid;
        /// <summary>
        /// 发送者ID
        /// 0
        /// </summary>
        public UInt16 senderid;
        /// <summary>
        /// 接收者 ID
        /// </summary>
        public UInt16 receiverid;
        /// <summary>
        /// 噪声
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] noiseData;
        /// <summary>
        /// 内部数据
        /// </summary>
        public UInt32 innerdata;

        /// <summary>
        /// 是否选择免费复活
        /// 0 不进行免费复活
        /// 1 进行免费复活
        /// 免费复活后，不进行购买复活，不能同时表示0
        /// </summary>
        public uint is_confirm_revive
        {
            // Bits 0-20 of innerdata are used: 1 + 1 + 11 + 4 + 4 bits.
            get { return ProtoManager.GetBitValueFromUInt32(innerdata, 0, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerdata, value, 0, 1); }
        }

        /// <summary>
        /// 是否选择购买复活
        /// 0 不进行购买复活
        /// 1 进行购买复活
        /// 免费复活后，不进行购买复活，不能同时表示0
        /// </summary>
        public uint is_buy_revive
        {
            get { return ProtoManager.GetBitValueFromUInt32(innerdata, 1, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerdata, value, 1, 1); }
        }

        /// <summary>
        /// 想要兑换的立即发射的弹丸量
        /// 介于子弹历史最大剩余量,本局上一次兑换后剩余
        /// </summary>
        public uint want_exchange_available_bullet_num
        {
            // An 11-bit field at bits 2-12, limited to 0..2047.
            get { return ProtoManager.GetBitValueFromUInt32(innerdata, 2, 11); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerdata, value, 2, 11); }
        }

        /// <summary>
        /// 想要兑换的远程弹丸量
        /// 本局上一次兑换的远程弹丸量-2公里小车累计兑换远程弹数
        /// </summary>
        public uint want_exchange_remote_available_bullet_count
        {
            // A 4-bit field at bits 13-16, limited to 0..15.
            get { return ProtoManager.GetBitValueFromUInt32(innerdata, 13, 4); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerdata, value, 13, 4); }
        }

        /// <summary>
        /// 想要兑换的远程回血量
        /// 介于回血点数量-上次兑换后剩余-2小车累计兑换回血点数量
        /// </summary>
        public uint want_exchange_remote_heal_count
        {
            // A 4-bit field at bits 17-20, limited to 0..15.
            get { return ProtoManager.GetBitValueFromUInt32(innerdata, 17, 4); }
            set { ProtoManager.SetBitValueFromUInt32(ref innerdata, value, 17, 4); }
        }
    }

    /// <summary>
    /// 裁判机器人自定义的决策数据信息
    /// 自定义控制器 -> 服务器
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuGuardDecisionInfo
    {
        /// <summary>
        /// Eight bytes on the wire: 2 + 4 + 2, with no padding under Pack = 1.
        /// </summary>
        public UInt16 CmdID;

        public UInt32 InnerData;

        public UInt16 InnerData2;

        /// <summary>
        /// 兑换立即可用弹丸量
        /// </summary>
        public UInt32 ExchangedAvailableBullet
        {
            // These offsets differ from the request packet: here the bullet count starts at bit 0,
            // not bit 2.
            get { return ProtoManager.GetBitValueFromUInt32(InnerData, 0,11); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value,0,11); }
        }

        /// <summary>
        /// 兑换远程发射口累计弹量
        /// </summary>
        public uint ExchangedRemoteBulletCount
        {
            get { return ProtoManager.GetBitValueFromUInt32(InnerData, 11, 4); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value, 11, 4); }
        }
        /// <summary>
        /// 兑换远程补血点累计量
        /// </summary>
        public uint ExchangedRemoteHealCount
        {
            get { return ProtoManager.GetBitValueFromUInt32(InnerData, 15, 4); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value, 15, 4); }
        }
        /// <summary>
        /// 是否可确认免费复活
        /// 刚开局时同样可以申请免费复活
        /// </summary>
        public byte CanConfirmFreeRevive
        {
            get { return (byte)ProtoManager.GetBitValueFromUInt32(InnerData, 19, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value, 19, 1); }
        }

        /// <summary>
        /// 是否可以购买复活
        /// 剩余银两鼓励复活,刚开局可以申请复活，减血自动关闭复活
        /// </summary>
        public byte CanBuyRevive
        {
            get { return (byte)ProtoManager.GetBitValueFromUInt32(InnerData, 20, 1); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value, 20, 1); }
        }

        /// <summary>
        /// 现在购买复活杀的费用
        /// 考虑复活减免的价钱
        /// </summary>
        public UInt16 NowCostForBuyRevive
        {
            // Ten bits at offset 21 fill InnerData up to bit 30, so the cost is limited to
            // 0..1023.
            get { return (UInt16)ProtoManager.GetBitValueFromUInt32(InnerData, 21, 10); }
            set { ProtoManager.SetBitValueFromUInt32(ref InnerData, value, 21, 10); }
        }

        public byte IsCanRemote
        {
            // The second word holds a 1-bit flag followed by an 11-bit count; bits 12-15 are not
            // mapped.
            get { return  (byte)ProtoManager.GetBitValueFromUInt16(InnerData2, 0, 1); }
            set { ProtoManager.SetBitValueFromUInt16(ref InnerData2, value, 0, 1); }
        }

        public UInt16 LeftQuotaSmallBullet
        {
            // Eleven bits at offset 1, limited to 0..2047.
            get { return (UInt16)ProtoManager.GetBitValueFromUInt16(InnerData2, 1, 11); }
            set { ProtoManager.SetBitValueFromUInt16(ref InnerData2, value, 1, 11); }
        }
    }

    /// <summary>
    /// 雷达决策信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRadarDecisionInfo
    {
        /// <summary>
        /// Three bytes in total: the command id, then the packed byte.
        /// </summary>
        public UInt16 CmdID;
        public byte InnerData;
        /// <summary>
        /// 雷达触发双倍易伤的机会
        /// </summary>
        public byte IsHasChanceDoubleDeBuff
        {
            get
            {
                // Two bits here, so this field can hold a count from 0 to 3, not just a yes/no
                // flag.
                return ProtoManager.GetBitValue(InnerData, 0, 2);
            }
            set { ProtoManager.SetBitValue(ref InnerData, value, 0, 2); }
        }

        /// <summary>
        /// 雷达是否在触发双倍易伤
        /// </summary>
        public byte IsActivateDoubleDeBuff
        {
            get
            {
                return ProtoManager.GetBitValue(InnerData, 2, 1);
            }
            set { ProtoManager.SetBitValue(ref InnerData, value, 2, 1); }
        }
    }

    /// <summary>
    /// 自定义 雷达决策信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuCommunicationSubCmdRadarDecision
    {
        /// <summary>
        /// 数据段的ID
        /// </summary>
        public UInt16 DataID;
        /// <summary>
        /// 发送者ID
        /// </summary>
        public UInt16 SenderID;
        /// <summary>
        /// 接收者 ID
        /// </summary>
        public UInt16 ReceiverID;
        /// <summary>
        /// 噪声
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] noiseData;
        /// <summary>
        /// 发起触发双倍易伤
        /// </summary>
        public byte StartDoubleDebuff;
    }

    /// <summary>
    /// 机器人射击数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuRobotShoot
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 子弹类型:
        /// 1 17mm小弹丸
        /// 2 42mm大弹丸
        /// </summary>
        public byte bulletType;
        /// <summary>
        /// 发射机构ID:
        /// bulletType == 1时
        /// 1 1号17mm发射机构
        /// 2 2号17mm发射机构
        /// bulletType == 2时
        /// 1 1号42mm发射机构
        /// </summary>
        public byte shooterID;
        /// <summary>
        /// 射频Hz
        /// </summary>
        public byte rate;
        /// <summary>
        /// 射速 m/s
        /// </summary>
        public float speed;
    }

    /// <summary>
    /// 子弹剩余量数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class StuLeftBullet
    {
        /// <summary>
        /// 命令头
        /// </summary>
        public UInt16 cmd;
        /// <summary>
        /// 小弹丸剩余量
        /// </summary>
        public UInt16 smallAvaliableBulletsNum;
        /// <summary>
        /// 大弹丸剩余量
        /// </summary>
        public UInt16 bigAvaliableBulletsNum;
        /// <summary>
        /// 剩余第纳尔
        /// </summary>
        public UInt16 leftCoinsNum;
        /// <summary>
        /// 堡垒弹量
        /// </summary>
        public UInt16 fortressBulletsNum;
    }
}
