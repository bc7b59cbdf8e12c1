/*
 * Keeps a six-byte key block, the last part of Server2RadarRadioAllData.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 敌方机器人密钥
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioSecretKey
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] SecretKeyASCII;
}
