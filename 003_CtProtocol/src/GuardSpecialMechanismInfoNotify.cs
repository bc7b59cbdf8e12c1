using System.Runtime.InteropServices;

/// <summary>
/// 卫戍特殊机制相关信息
/// 通讯信息处理，通过TechCoreMotionTask上报--and卫戍特殊机制状态响应
/// 子类型:0x220B 
/// 读取方法：
///Global.gameStatus.communicate.CommusicateData.DGuardMechanismInfo.robotid
///Global.gameStatus.communicate.CommusicateData.DGuardMechanismInfo.formType
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GuardSpecialMechanismInfoNotify
{
    /// <summary>
    /// Fields are read by name from the communicate data, so renaming them breaks those readers
    /// even though the byte layout is unchanged.
    /// </summary>
    public byte robotid;	//机器人ID 5 = Sentry，与裁判系统定义一致
    public byte formType;	//默认为0:move 1:atk 2:def
    public byte isInFormTypeCd;	//是否处于冷却状态 0:否 1:是
    public byte formTypeLevel;	//各姿态等级
    /// <summary>
    /// The three level durations come in atk, move, defense order, while the left-time fields below
    /// come in atk, def, move order; keep each order as it stands.
    /// </summary>
    public ushort atkTypeHightLevelUseTime; //姿态等级对应的持续时间，方便客户端做倒计时UI
    public ushort moveTypeHightLevelUseTime;
    public ushort deffenseTypeHightLevelUseTime;
    public ushort atkEnhancedLeftTimeMs;           	//当前提攻姿态剩余时间
    public ushort defEnhancedLeftTimeMs; 		//当前提防姿态剩余时间
    public ushort moveEnhancedLeftTimeMs;		//当前机动姿态剩余时间
    /// <summary>
    /// This limit is in milliseconds but defaultFormDegradeTimeSec is in seconds, so convert before
    /// comparing them.
    /// </summary>
    public ushort enhancedFormMaxTimeMs;		//最大的掉级保护时长ms
    public ushort defaultFormDegradeTimeSec;	//机制持续掉级时间sec
}
