/*
 * A three-byte packed notice: door open count, door state, team id.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloEnvDoorOpenCloseNotify
{
    public byte DoorOpenCnt;
    public byte DoorState;
    public byte TeamID;
}
