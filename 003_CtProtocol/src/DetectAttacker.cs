/*
 * Scores how far a reported hit strays from where the shooter's shot could have landed, writing
 * the results into the weight of an AttackResult passed by ref. WeightFunc_Distance projects the
 * shot from the source position along gun yaw and pitch, at its speed, over the time between the
 * two timestamps, and stores the horizontal and vertical gaps to the damage point.
 * WeightFunc_Angle compares the bearing between the two points with the shifted gun yaw and scales
 * the angle weight down when they differ by more than the threshold. Both are static and write
 * separate fields, but the angle weight is multiplied rather than set, so its result depends on
 * the value it already holds.
 */
using System;

using GartaRix.X3Dbattle;

using static MapDesigner.GameMap;
using static MapDesigner.CollisionTriangles;

public class DetectAttacker
{
    //计算法相矢量夹角误差因数（配合以失调内种子）
    private const float ERROR_ANGLE_FACTOR = 0.01f;

    //计算伤害矢量夹角阈值
    private const float ANGLE_THRESHOLD_lIMIT = 60f;

    //判断是否为正常延迟
    private const float DISTANCE_NORMAL_NOISE = -0.3f;

    //地球上表面画面重力加速度
    private const float GRAVITATIONAL_ACCELERATION = 9.8f;

    //因为x3d内地图和画面世界偏转角度有190度的偏移
    private static float world_angle_offset = 190f;

    /// <summary>
    /// Holds no state; both methods are static and need no instance.
    /// </summary>
    public DetectAttacker()
    {

    }

    /// <summary>
    /// 计算伤害落点离子弹击中帧点的三维世界里距离，并将距离权值储存到结果
    /// </summary>
    public static void WeightFunc_Distance(DamageSrcData dmgResult, ref AttackResult atkResult)
    {
        //mS 毫秒转换
        float timeExceptLatency = Math.Abs((((float)(dmgResult.timeStamp - atkResult.src.timeStamp)) / 1000f));

        //转换子弹Yaw：度转弧
        float weaponRadianYaw = (float)(atkResult.src.gunYaw * Math.PI / 180d);
        //转换子弹Pitch：度转弧
        float weaponRadianPitch = (float)(atkResult.src.gunPitch * Math.PI / 180d);

        //求子弹速度在XY平面的轴向分量
        float vecterX = (atkResult.src.speed * (float)Math.Cos(weaponRadianPitch));
        //求子弹速度在Z平面的轴向分量
        float vecterZ = (float)(atkResult.src.speed * Math.Sin(weaponRadianPitch));
        // At exactly plus or minus 90 degrees the float cosine is tiny but not zero, so the
        // horizontal component is forced to zero and a shot straight up or down gets no XY travel.
        if (atkResult.src.gunPitch == 90f || atkResult.src.gunPitch == -90f)
        {
            vecterX = 0f;
        }

        //求得速度在XY平面的方向权值（0～1）
        float weaponDirectionX = (float)Math.Cos(weaponRadianYaw);
        //求得速度在XY平面的方向权值（0～1）
        float weaponDirectionY = (float)Math.Sin(weaponRadianYaw);

        //求命中帧投射子弹飞行这段时间XY平面的偏移量
        float weaponPosiX = (atkResult.src.x + (weaponDirectionX * vecterX * timeExceptLatency));
        //求命中帧投射子弹飞行这段时间y平面的偏移量
        float weaponPosiY = (atkResult.src.y + (weaponDirectionY * vecterX * timeExceptLatency));

        //导弹命中帧在XY平面位置
        var attackPosiX = dmgResult.x;
        //导弹命中帧在XY平面位置
        var attackPosiY = dmgResult.y;

        //当前命中子弹的玩家命中帧与攻击者发射子弹位置的上下帧XY平面的偏移
        float posiOffsetFilter = (float)Math.Sqrt(Math.Pow((weaponPosiX - attackPosiX), 2d) + Math.Pow((weaponPosiY - attackPosiY), 2d));

        // Timestamps are in milliseconds and the gap is taken as an absolute value, so their order
        // does not matter. Example: source at (0,0), yaw 0, pitch 0, speed 100, stamps 500 ms
        // apart gives a projected point of (50,0); damage at (50,30) stores 30.
        atkResult.weight.yawDistance = posiOffsetFilter;

        //根据子弹的速度物理模型,求子弹飞行轨迹较真实Z坏坐标
        float weaponPosiZ = atkResult.src.z + (vecterZ * timeExceptLatency);

        //求命中帧导弹位置和子弹命中帧航迹坐标的Z偏移
        // The vertical path is linear, with no drop over time.
        atkResult.weight.pitchDistance = Math.Abs(weaponPosiZ - dmgResult.z);
    }
    /// <summary>
    /// 计算伤害落点离子弹击中帧点的平面几何距离，并将距离权值储存到结果
    /// </summary>
    public static void WeightFunc_Angle(DamageSrcData dmgResult, ref AttackResult atkResult)
    {
        // The bearing is measured from the source point toward the damage point.
        float attackPosX = dmgResult.x;
        float attackPosY = dmgResult.y;
        float injuredPosX = atkResult.src.x;
        float injuredPosY = atkResult.src.y;

        //计算法相矢量夹角
        float yaw = (float)(Math.Acos((attackPosX - injuredPosX) / Math.Sqrt((injuredPosX - attackPosX) * (injuredPosX - attackPosX) + (injuredPosY - attackPosY) * (injuredPosY - attackPosY))) / Math.PI * 180);
        // Acos only yields 0 to 180, so the sign of the Y difference restores the full circle. If
        // the two points coincide the division gives NaN, which fails every comparison below and
        // leaves the weight unchanged.
        if (attackPosY - injuredPosY <= 0.0f)
        {
            yaw = -yaw;
        }
        // Turns an angle counted from +X into one counted from +Y. Example: damage straight along
        // +Y gives acos 90, then 0; straight along +X gives 0, then 90.
        yaw = 90 - yaw;
        while (yaw > 360f)
        {
            yaw -= 360f;
        }
        while (yaw < 0f)
        {
            yaw += 360f;
        }

        float currentYaw = atkResult.src.gunYaw - world_angle_offset;

        // Bounds the wrapping loops: an infinite yaw would never leave them and a huge one would
        // take millions of passes.
        if (currentYaw > 100000000f || currentYaw < -100000000f)
        {
            //运行时未知的Yaw值
            currentYaw = 0f;
        }
        while (currentYaw > 360f)
        {
            currentYaw -= 360f;
        }
        while (currentYaw < 0f)
        {
            currentYaw += 360f;
        }

        // After wrapping to 0..360, the threshold check accepts a gap within 60 degrees either
        // way, using 360 minus the offset for the wrap side. Example: shifted yaw 20 and bearing
        // 300 give -280, wrapped to 80; both 80 and 280 exceed 60, so the weight is multiplied by
        // 0.01.
        float angleOffset = currentYaw - yaw;

        while (angleOffset > 360f)
        {
            angleOffset -= 360f;
        }
        while (angleOffset < 0f)
        {
            angleOffset += 360f;
        }
        //x3d世界和画面的镜割度权值

        if (Math.Abs((double)angleOffset) > ANGLE_THRESHOLD_lIMIT && Math.Abs((double)(360f - angleOffset)) > ANGLE_THRESHOLD_lIMIT)
        {
            //失调子弹伤害判定因子-剔除外挂因子之一
            atkResult.weight.angle *= ERROR_ANGLE_FACTOR;
        }
        return;
    }
}
