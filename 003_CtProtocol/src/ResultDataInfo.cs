/*
 * Packed end-of-game record: ids and timing, the game-over reason, per-side scores, HP, warnings,
 * hits, kills and victory points, then one entry per robot.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ResultDataInfo
{
    public int webGameId;
    /// <summary>
    /// With Pack = 1 there is no padding, so GameID starts at offset 4 rather than 8,
    /// gameOverReasonID is at 12, and gameOverReason fills 13 to 524.
    /// </summary>
    public long GameID;
    public byte gameOverReasonID;
    /// <summary>
    /// Each ByValArray must hold exactly its SizeConst elements when marshalled, or marshalling
    /// throws; here that is 512 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
    public byte[] gameOverReason;
    public long startTime;
    public int durationTime;
    public byte gameOrder;
    public byte total_round;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
    public int[] records;
    public byte winner;
    public int ScoreRed;
    public int ScoreBlue;
    public int redCurrentHP;
    public int blueCurrentHP;
    public int redTotalHP;
    public int blueTotalHP;
    public int redWarning1;
    public int redWarning2;
    public int redWarning3;
    public int blueWarning1;
    public int blueWarning2;
    public int blueWarning3;
    public int redHits;
    public int blueHits;
    public int redRuneCount;
    public int blueRuneCount;
    public int redKillCount;
    public int blueKillCount;
    public int redDartHitCount;
    public int blueDartHitCount;
    public int redShootSmallCount;
    public int redShootBigCount;
    public int blueShootSmallCount;
    public int blueShootBigCount;
    public int redVictoryPoint;
    public int redVictoryPointMax;
    public int blueVictoryPoint;
    public int blueVictoryPointMax;
    public byte redGuardLeftLives;
    public byte blueGuardLeftLives;
    public byte guardFixedLives;
    public byte redSnipeSuccCount;
    public byte redRadarBuffDoubleUsedCount;
    public byte redUavCallCount;
    public byte blueSnipeSuccCount;
    public byte blueRadarBuffDoubleUsedCount;
    public byte blueUavCallCount;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotDataInfo[] RobotsInfo;
}
