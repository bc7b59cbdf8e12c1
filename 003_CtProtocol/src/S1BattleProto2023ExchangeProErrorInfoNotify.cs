/*
 * Serializes an exchange-station error report sent to clients. The fields are team and online
 * bytes, an arm error code, RFID, running and infrared states, four signed temperatures, motor
 * states and two emergency-stop flags. Pack and UnPack walk the fields in one shared order, which
 * fixes each field's byte offset, and GetSize gives the 23-byte total.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;

/// <summary>
/// 兑换站报错内容同步客户端
/// ExchangeProErrorInfoNotify
/// </summary>
[Description("兑换站报错内容同步客户端ExchangeProErrorInfoNotify")] 
public class S1BattleProto2023ExchangeProErrorInfoNotify : S1ProtoBase
{

    //队伍ID
    [Description("队伍ID")]
    public byte TeamId;
    /// <summary>
    /// IsOnline is the second byte, at offset 1, right after TeamId.
    /// </summary>
    public byte IsOnline;

    //机械臂报错信息，ServerUi显示 Err+数字
    [Description("机械臂报错信息，ServerUi显示 Err+数字")]
    public ushort ArmErrorCode;
    //0离线 1在线 2非矿石卡 3矿石已被兑换
    [Description("0离线 1在线 2非矿石卡 3矿石已被兑换")]
    public byte RfidErrorCode;
    //道具当前正在执行的操作，0代表无；长时间（大于10s）处于某个状态需要报警
    [Description("道具当前正在执行的操作，0代表无；长时间（大于10s）处于某个状态需要报警")]
    public byte RunningState;
    //到位红外1
    [Description("到位红外1")]
    public byte Ir1State;
    //到位红外2
    [Description("到位红外2")]
    public byte Ir2State;
    //有矿红外
    [Description("有矿红外")]
    public byte Ir3State;
    //1：到位红外触发，但有矿红外未触发
    [Description("1：到位红外触发，但有矿红外未触发")]
    public byte IrErrorCode;
    //温度阈值
    [Description("温度阈值")]
    public short TempAlertVal;
    //Roll轴电机温度
    [Description("Roll轴电机温度")]
    public short TempRmMotorRoll;
    //Pitch轴电机温度
    [Description("Pitch轴电机温度")]
    public short TempRmMotorPitch;
    //推矿电机温度
    [Description("推矿电机温度")]
    public short TempRmMotorPush;
    /// <summary>
    /// MotorRollState and MotorPitchState are single bytes at offsets 18 and 19, ahead of
    /// MotorPushState at 20.
    /// </summary>
    public byte MotorRollState;
    public byte MotorPitchState;
    //1：可放入矿石状态下，推矿电机未复位
    [Description("1：可放入矿石状态下，推矿电机未复位")]
    public byte MotorPushState;   
    //0无紧急停止；1软件紧急停止
    [Description("0无紧急停止；1软件紧急停止")]
    public byte IsSoftwareEmergencyState;
    //0无紧急停止；1硬件紧急停止
    [Description("0无紧急停止；1硬件紧急停止")]
    public byte IsHardwareEmergencyState;


    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.TeamId);
        buffer.WriteByte(this.IsOnline);
        // The two-byte arm error code occupies offsets 2 to 3. The fields after it, up to offset
        // 9, are single-byte state fields.
        buffer.WriteUShort(this.ArmErrorCode);
        buffer.WriteByte(this.RfidErrorCode);     
        buffer.WriteByte(this.RunningState);
        buffer.WriteByte(this.Ir1State);
        buffer.WriteByte(this.Ir2State);
        buffer.WriteByte(this.Ir3State);
        buffer.WriteByte(this.IrErrorCode);
        // The four temperatures are signed shorts at offsets 10 to 17, so readings below zero
        // survive the round trip.
        buffer.WriteShort(this.TempAlertVal);
        buffer.WriteShort(this.TempRmMotorRoll);
        buffer.WriteShort(this.TempRmMotorPitch);
        buffer.WriteShort(this.TempRmMotorPush);
        buffer.WriteByte(this.MotorRollState);
        buffer.WriteByte(this.MotorPitchState);
        buffer.WriteByte(this.MotorPushState);
        // The two emergency flags close the message, at offsets 21 and 22.
        buffer.WriteByte(this.IsSoftwareEmergencyState);
        buffer.WriteByte(this.IsHardwareEmergencyState);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Reads back in Pack's order and overwrites every field of this instance before returning
        // it.
        this.TeamId = buffer.ReadByte();
        this.IsOnline= buffer.ReadByte();
        this.ArmErrorCode = buffer.ReadUShort();
        this.RfidErrorCode = buffer.ReadByte();  
        this.RunningState  = buffer.ReadByte();
        this.Ir1State  = buffer.ReadByte();
        this.Ir2State  = buffer.ReadByte();
        this.Ir3State  = buffer.ReadByte();
        this.IrErrorCode = buffer.ReadByte();
        this.TempAlertVal = buffer.ReadShort();
        this.TempRmMotorRoll = buffer.ReadShort();
        this.TempRmMotorPitch = buffer.ReadShort();
        this.TempRmMotorPush = buffer.ReadShort();
        this.MotorRollState = buffer.ReadByte();
        this.MotorPitchState = buffer.ReadByte();
        this.MotorPushState = buffer.ReadByte();
        this.IsSoftwareEmergencyState = buffer.ReadByte();
        this.IsHardwareEmergencyState = buffer.ReadByte();
        return this;
    }



    public override int GetSize()
    {
        // 23 = 10 bytes for TeamId through IrErrorCode (eight one-byte fields plus the two-byte
        // ArmErrorCode) + 4 shorts × 2 + 5 bytes.
        return 23;
    }



}
