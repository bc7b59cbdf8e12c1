/*
 * Describes one hit-detection record: who hit whom, where the hit landed, the shot's geometry and
 * the thresholds it was judged against. Pack = 1 places the one-byte fields and the 4-byte floats
 * and ints back to back with no padding. The byte offsets therefore follow directly from the field
 * order, which suits copying the struct to and from a byte buffer by marshalling.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 代表攻击检测信息
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AttackDetectInfo
{
    public byte beAttacker;                               // 被攻击者
    public byte attacker;                                 // 攻击者
    public byte beHitType;                                // 被击中类型 (BeHitType枚举: 0=装甲板, 1=子弹)
    /// <summary>
    /// With Pack = 1 this float starts at byte offset 3, right after the three one-byte fields.
    /// Default alignment would pad it to offset 4 and shift every later field.
    /// </summary>
    public float beHitX;                                  // 被击中点的世界坐标X
    public float beHitY;                                  // 被击中点的世界坐标Y
    public float shootX;                                  // 射击点的X，只有子弹被击中才填
    public float shootY;                                  // 射击点的Y，只有子弹被击中才填
    public float shootYaw;                                // 射击朝向，只有子弹被击中才填
    public float shootPitch;                              // 射击俯仰角，只有子弹被击中才填
    public float shootStartSpeed;                         // 子弹初速度，只有子弹被击中才填
    public int timeGapBetweenShootAndBeHit;               // 射击与被击中的间隔，只有子弹被击中才填
    public float attackerShiftAngle;                      // 射击者车体偏移角度（平移导致的偏移角）
    public float distanceBetweenSectorBorderAndRobot;     // 射击闭锁区界限与被击中点圆心的水平距离（只有子弹被击中才填）
    public float bulletYawDistance;                       // 子弹方向距离被击中点圆心垂直距离（只有子弹被击中才填）
    public float bulletFlyDistance;                       // 子弹飞行距离，只有子弹被击中才填
    public float robotDistance;                           // 射击者与被击中者的距离
    public float sectorShiftAngleStandard;                // 角度偏离上限
    public float sectorShiftdistanceStandard;             // 位置偏离上限
    public float bulletYawDistanceStandard;               // 子弹方向偏离上限
    public byte detectResultType;                         // 检测结果类型 (RuleDetectResult枚举: 0=PASS, 1=SERVER_POS, 2=CLIENT_POS, 3=ANGLE)
    public int beHit42MMCnt;                              // 该装甲板受到的42mm弹丸击中数
    /// <summary>
    /// The packed size is 76 bytes: 3 bytes, 7 floats (28), 1 int (4), 8 floats (32), 1 byte, then
    /// 2 ints (8). Default alignment would pad the struct to 80.
    /// </summary>
    public int beHit17MMCnt;                              // 该装甲板受到的17mm弹丸击中数
}
