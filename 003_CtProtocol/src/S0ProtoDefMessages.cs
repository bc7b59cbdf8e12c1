/*
 * Declares 36 fieldless packed structs, one for each of these S0 message names, so that
 * S0ProtoDef's references to them compile. None of them carries data, so each one is the same
 * one-byte marshalled placeholder.
 */
using System.Runtime.InteropServices;

// S0 messages that S0ProtoDef registers and that no code builds or reads: no field is named anywhere, so each
// is declared without fields (an empty Pack = 1 struct, one byte when marshalled).

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AICtrlReq
{
}

/// <summary>
/// Adding fields to any of these makes its marshalled size the plain sum of the field sizes,
/// because Pack = 1 adds no padding and the one-byte placeholder does not remain; an int plus a
/// byte gives 5 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AIDataSync
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AILoginReq
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AILogoutReq
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AIRoboEmer
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AddBulletNotify
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirportSync
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BuffNotify
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ConfirmResendOrder
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ElevatorSync
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GameFinish
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OverLimitNotify
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RFIDEffectSync
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotHurtData
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RuneControl
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SchoolNameToScreenCap
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SchoolNameTolog
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiteLight_Ack_Report
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SundryInfo
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechDeviceToServer_t
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechRoboCtrlReq
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechRoboEmer
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechSeverToDevice_t
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechStudentDataSyncToClient
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TestEnvStickIndex
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TestModeAckData
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TestTimeDelayClientComplete
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TestTimeDelayClientData
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TestTimeDelayClientRecord
{
}

/// <summary>
/// These lowercase names are the ones S0ProtoDef refers to, so renaming one means changing it there
/// too.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct chat_message
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_set_rotate_ack
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct first_blood
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct syncTimeInfo
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct tMagazineUpLinkData
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct tMagazineUpStatus
{
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct tTimeCounterLinkData
{
}
