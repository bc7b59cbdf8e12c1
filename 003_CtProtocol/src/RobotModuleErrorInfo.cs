/*
 * Packed 58-byte report of one robot's modules: a 4-byte robotId followed by 54 single bytes.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Laid out as S1BattleProto2022ClientsRobotModuleErrorInfo packs, which is how it is filled.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotModuleErrorInfo
{
    public int robotId;
    /// <summary>
    /// Each *Num byte comes before a fixed set of slots; the slots are always there in the layout,
    /// whatever count the Num byte holds.
    /// </summary>
    public byte powerNum;
    public byte power;
    public byte rfidNum;
    public byte rfid0;
    public byte rfid1;
    public byte bloodNum;
    public byte blood0;
    public byte blood1;
    public byte blood2;
    public byte ishasExShooter;
    public byte samllShooterDetectNum;
    public byte samllshooterDetect0;
    public byte samllshooterDetect1;
    public byte bigShooterDetectNum;
    public byte bigshooterDetect;
    public byte uwbNum;
    public byte uwb;
    /// <summary>
    /// strikeNum is followed by ten fixed slots, strike0 to strike9, whatever value strikeNum
    /// holds.
    /// </summary>
    public byte strikeNum;
    public byte strike0;
    public byte strike1;
    public byte strike2;
    public byte strike3;
    public byte strike4;
    public byte strike5;
    public byte strike6;
    public byte strike7;
    public byte strike8;
    public byte strike9;
    public byte cameraNum;
    public byte camera;
    public byte capNum;
    public byte cap;
    /// <summary>
    /// The underscore-prefixed group, one byte per module, starts at offset 36, after the robotId
    /// and the 32 count-and-slot bytes.
    /// </summary>
    public byte _power;
    public byte _rfid0;
    public byte _rfid1;
    public byte _camera;
    public byte _blood0;
    public byte _blood1;
    public byte _shooterDetect0;
    public byte _shooterDetect1;
    public byte _shooterDetect2;
    public byte _uwb;
    public byte _armor0;
    public byte _armor1;
    public byte _armor2;
    public byte _armor3;
    public byte _armor4;
    public byte _armor5;
    public byte _armor6;
    public byte _armor7;
    public byte _armor8;
    public byte _armor9;
    public byte _cap;
    public byte _mainController;
}
