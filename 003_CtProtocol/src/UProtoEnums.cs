/// <summary>
/// Two enums whose members are numbered from zero in declaration order, so reordering members
/// changes their integer values.
/// </summary>
public enum RECOVERPOINT_LIGHTEFFECT
{
    Invalid,
    Yellow_Breathe,
    QuickFlashingLight,
    Circulation,
    White,
    Yellow,
    Normal,
}

public enum RobotCtrlCmdType
{
    None,
    Find,
    ChassisPowerOff,
    GimbalPowerOff,
    ShootPowerOff,
    ReviveProgress,
    KickOffRobot,
    SetPowerBuffer,
}
