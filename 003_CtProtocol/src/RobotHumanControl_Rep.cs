/*
 * Packed layouts for an IO controller. IOCtrSetVal carries output override values plus an 8-bit
 * mask, IOCtrCfgSet carries channel configuration, and IOCtrState holds the controller's reported
 * port state. Each per-channel property reads or writes one bit of a mask byte through
 * ProtoManager, so only the mask bytes, plain fields and fixed arrays are serialized. Private
 * fields are laid out exactly like public ones. IOCtrState exposes getters only, so its bit values
 * come from bytes read off the wire rather than from property assignment.
 */
using System.Runtime.InteropServices;


/*******************IO控制器*******************/
/// <summary>
/// 机器人设置IO控制器覆写的值，覆写通道只能是输出通道,仅限某些额定功率的对象使用
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetVal
{
	/// <summary>
	/// ByValArray with SizeConst = 8 embeds eight ushorts, 16 bytes, inline. The array must hold
	/// exactly eight elements when marshaled, because a length that differs from SizeConst is
	/// rejected. A default struct leaves the array null, so allocate it before use.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public ushort[] DP2_OutPutVar;

	/// <summary>
	/// Byte 16, making the struct 17 bytes in total. Bit n maps to DP1_OutPutn.
	/// </summary>
	public byte DP1_OutPutMask;	
    /// <summary>
    /// Each property passes its own bit index with width 1 to ProtoManager, so all eight properties
    /// share the one mask byte.
    /// </summary>
    public byte DP1_OutPut0 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 0, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 0, 1); } }
    public byte DP1_OutPut1 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 1, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 1, 1); } }
    public byte DP1_OutPut2 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 2, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 2, 1); } }
    public byte DP1_OutPut3 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 3, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 3, 1); } }
    public byte DP1_OutPut4 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 4, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 4, 1); } }
    public byte DP1_OutPut5 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 5, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 5, 1); } }
    public byte DP1_OutPut6 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 6, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 6, 1); } }
    public byte DP1_OutPut7 { get { return ProtoManager.GetBitValue(DP1_OutPutMask, 7, 1); } set { ProtoManager.SetBitValue(ref DP1_OutPutMask, value, 7, 1); } }
};

/// <summary>
/// The wire layout is 6 bytes: DP2_PWM_CFG_MASK 1, DP2_PWM_frq 2, DP1_IsOutPut 1,
/// DP1_Trigger_CFG_MASK 1 and DP3_Trigger_CFG_MASK 1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrCfgSet
{
	//DP2的输出功能配置
    private byte DP2_PWM_CFG_MASK;
    //配置输出为数字信号
    public byte DP2_OutIsSPI { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 0, 1); } set { ProtoManager.SetBitValue(ref DP2_PWM_CFG_MASK, value, 0, 1); } }
    /// <summary>
    /// Bits 1, 3 and 4 of DP2_PWM_CFG_MASK have no property in this struct. Bit 0 is DP2_OutIsSPI,
    /// and bits 2, 5, 6 and 7 are the PWM flags.
    /// </summary>
    public byte DP2_OutIsPWM2 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 2, 1); } set { ProtoManager.SetBitValue(ref DP2_PWM_CFG_MASK, value, 2, 1); } }
    public byte DP2_OutIsPWM5 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 5, 1); } set { ProtoManager.SetBitValue(ref DP2_PWM_CFG_MASK, value, 5, 1); } }
    public byte DP2_OutIsPWM6 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 6, 1); } set { ProtoManager.SetBitValue(ref DP2_PWM_CFG_MASK, value, 6, 1); } }
    public byte DP2_OutIsPWM7 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 7, 1); } set { ProtoManager.SetBitValue(ref DP2_PWM_CFG_MASK, value, 7, 1); } }

    /// <summary>
    /// Placed right after the mask at offset 1, with no padding because of Pack = 1.
    /// </summary>
    public ushort DP2_PWM_frq;

    //DP1的输出功能配置
    public byte DP1_IsOutPut;       
    /// <summary>
    /// Private, yet still serialized, at offset 4. Bit n is read and written as DP1IO_IsTriggern.
    /// </summary>
    private byte DP1_Trigger_CFG_MASK;
	//将IO输出设定为数字输出
	public byte DP1IO_IsTrigger0
	{
		// Both getter and setter address bit 0 of the private mask; the seven sibling properties
		// use bits 1 to 7.
		get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 0, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 0, 1); }
    }

    public byte DP1IO_IsTrigger1
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 1, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 1, 1); }
    }

    public byte DP1IO_IsTrigger2
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 2, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 2, 1); }
    }

    public byte DP1IO_IsTrigger3
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 3, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 3, 1); }
    }

    public byte DP1IO_IsTrigger4
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 4, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 4, 1); }
    }

    public byte DP1IO_IsTrigger5
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 5, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 5, 1); }
    }

    public byte DP1IO_IsTrigger6
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 6, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 6, 1); }
    }

    public byte DP1IO_IsTrigger7
    {
        get { return ProtoManager.GetBitValue(DP1_Trigger_CFG_MASK, 7, 1); }
        set { ProtoManager.SetBitValue(ref DP1_Trigger_CFG_MASK, value, 7, 1); }
    }

    /******DP3的复用功能配置******/      
    private byte DP3_Trigger_CFG_MASK;
        //将IO输出设定为数字输出
    public byte DP3IO_IsTrigger0
    {
        // DP3_Trigger_CFG_MASK is the struct's last byte, at offset 5, and bit n maps to
        // DP3IO_IsTriggern.
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 0, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 0, 1); }
    }

    public byte DP3IO_IsTrigger1
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 1, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 1, 1); }
    }

    public byte DP3IO_IsTrigger2
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 2, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 2, 1); }
    }

    public byte DP3IO_IsTrigger3
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 3, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 3, 1); }
    }

    public byte DP3IO_IsTrigger4
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 4, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 4, 1); }
    }

    public byte DP3IO_IsTrigger5
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 5, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 5, 1); }
    }

    public byte DP3IO_IsTrigger6
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 6, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 6, 1); }
    }

    public byte DP3IO_IsTrigger7
    {
        get { return ProtoManager.GetBitValue(DP3_Trigger_CFG_MASK, 7, 1); }
        set { ProtoManager.SetBitValue(ref DP3_Trigger_CFG_MASK, value, 7, 1); }
    }
};

//IO控制器的状态量，记录IO控制器的端口状态
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrState
{
    /// <summary>
    /// The IOCtrState wire layout is 38 bytes: DP1_level_mask 1, DP3_ADC_level_mask 1, DP3_ADC_var
    /// 16, DP2_PWM_CFG_MASK 1, DP2_OUT_var 16, DP2_PWM_frq 2 and error 1. Bit n of this mask is
    /// DP1_GPIOn.
    /// </summary>
    private byte DP1_level_mask;
    /// <summary>
    /// These are getters only. With no setter, the bits change only when the whole struct is
    /// filled, for example by unmarshaling.
    /// </summary>
    public byte DP1_GPIO0 { get { return ProtoManager.GetBitValue(DP1_level_mask, 0, 1); } }
    public byte DP1_GPIO1 { get { return ProtoManager.GetBitValue(DP1_level_mask, 1, 1); } }
    public byte DP1_GPIO2 { get { return ProtoManager.GetBitValue(DP1_level_mask, 2, 1); } }
    public byte DP1_GPIO3 { get { return ProtoManager.GetBitValue(DP1_level_mask, 3, 1); } }
    public byte DP1_GPIO4 { get { return ProtoManager.GetBitValue(DP1_level_mask, 4, 1); } }
    public byte DP1_GPIO5 { get { return ProtoManager.GetBitValue(DP1_level_mask, 5, 1); } }
    public byte DP1_GPIO6 { get { return ProtoManager.GetBitValue(DP1_level_mask, 6, 1); } }
    public byte DP1_GPIO7 { get { return ProtoManager.GetBitValue(DP1_level_mask, 7, 1); } }

    /// <summary>
    /// At offset 1. Bit n is DP3_ADC1_INn.
    /// </summary>
    private byte DP3_ADC_level_mask;
    public byte DP3_ADC1_IN0 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 0, 1); } }
    public byte DP3_ADC1_IN1 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 1, 1); } }
    public byte DP3_ADC1_IN2 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 2, 1); } }
    public byte DP3_ADC1_IN3 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 3, 1); } }
    public byte DP3_ADC1_IN4 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 4, 1); } }
    public byte DP3_ADC1_IN5 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 5, 1); } }
    public byte DP3_ADC1_IN6 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 6, 1); } }
    public byte DP3_ADC1_IN7 { get { return ProtoManager.GetBitValue(DP3_ADC_level_mask, 7, 1); } }
    /// <summary>
    /// Eight ushorts are embedded inline at offsets 2 to 17. Unmarshaling allocates this array, but
    /// a struct built by hand needs its own 8-element array before it is marshaled.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public ushort[] DP3_ADC_var;

    /// <summary>
    /// At offset 18. Unlike in IOCtrCfgSet, all eight bits here have read-only PWM properties.
    /// </summary>
    private byte DP2_PWM_CFG_MASK;
    public byte DP2_OutIsPWM0  { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 0, 1); } }
    public byte DP2_OutIsPWM1 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 1, 1); } }
    public byte DP2_OutIsPWM2 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 2, 1); } }
    public byte DP2_OutIsPWM3 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 3, 1); } }
    public byte DP2_OutIsPWM4 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 4, 1); } }
    public byte DP2_OutIsPWM5 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 5, 1); } }
    public byte DP2_OutIsPWM6 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 6, 1); } }
    public byte DP2_OutIsPWM7 { get { return ProtoManager.GetBitValue(DP2_PWM_CFG_MASK, 7, 1); } }
    /// <summary>
    /// Offsets 19 to 34. The same exact 8-element rule as DP3_ADC_var applies.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public ushort[] DP2_OUT_var;
  

    /// <summary>
    /// At offset 35. It is followed by error at offset 37, the last byte.
    /// </summary>
    public ushort DP2_PWM_frq;

    public byte error;
};
