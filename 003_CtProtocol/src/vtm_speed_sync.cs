/*
 * Speed, frequency and transmitter figures for one client id, 30 bytes packed; the two single
 * bytes put current_real_speed_rate at offset 22.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct vtm_speed_sync
{
    public int clientid;
    public int current_freq;
    public int tx_connect;
    public int current_speed_rate;
    public int current_tx_temperature;
    public byte version;
    public byte signal_quality;
    public int current_real_speed_rate;
    public uint rc_version_2025;
}
