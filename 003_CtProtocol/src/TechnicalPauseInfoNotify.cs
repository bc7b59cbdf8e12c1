/*
 * Technical pause state, 14 bytes packed: who paused, pause kind, paused duration, each side's
 * remaining long and short pauses, and both maxima.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechnicalPauseInfoNotify
{
    public byte pauseSide;
    public byte pauseTimeType;
    public uint pausedDuration;
    public byte blueLongPauseLeftCount;
    public byte blueShortPauseLeftCount;
    public byte redLongPauseLeftCount;
    public byte redShortPauseLeftCount;
    public short shortPauseMax;
    public short longPauseMax;
}
