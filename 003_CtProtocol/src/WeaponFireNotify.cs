/*
 * A ten-byte packed shot notice: robot, bullet type, speed, angle.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct WeaponFireNotify
{
    public byte robotid;
    public byte bullet_type;
    public float speed;
    public float angle;
}
