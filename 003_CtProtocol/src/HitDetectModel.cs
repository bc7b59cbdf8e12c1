/*
 * Decides which candidate attack source caused a recorded hit. EvaluateCandidate scores one
 * hit/source pair. DetectAttacker weight functions supply old-model metrics, which CalcSectorScore
 * and CalcYawDistanceScore rate. For fly times of 1 to 3000 ms, JudgeCandidateWithDetail checks
 * barrel yaw against the bearing to the target, then simulates a dragged projectile with
 * InferEndpointDistance and tests its horizontal range against a window around the shooter-target
 * distance. BatchDetect takes an array of these results and picks a winner in fixed precedence:
 * any new-model pass, then the best sector score, then the best yaw score. It returns the winner
 * with a JSON summary from BuildDetectDetailJson.
 */
using System;

/// <summary>
/// 攻防判定模型 - C# 实现
/// 包含: 旧模型扇形角判定、新模型击打轨迹判定、批量判定
/// </summary>
public class HitDetectModel
{
    // ==================== 全局误差常量 ====================
    private const float DEV_UWB = 0.2f;
    /// <summary>
    /// In the angle tolerance this is the numerator of the asin term. In the distance window it is
    /// subtracted before the lower bound is doubled.
    /// </summary>
    private const float DEV_INSTALL = 0.15f;
    /// <summary>
    /// Fixed 15-degree base of the yaw tolerance in both angle checks. CalcSectorScore also uses it
    /// as the divisor of its bullet-distance term.
    /// </summary>
    private const float DEV_IMU_ANGLE = 15f;
    /// <summary>
    /// Widens the distance window by 0.3 at both ends. It is also the fixed lower bound for close
    /// targets, so that end becomes 0 there.
    /// </summary>
    private const float DEV_PRE_XY = 0.3f;
    /// <summary>
    /// Used as the milliseconds per step when InferEndpointDistance turns fly time into a step
    /// count. It is also the multiplier in CalcYawDistanceScore.
    /// </summary>
    private const float DEV_IMU_PITCH_ANGLE = 10f;

    // ==================== 子弹物理常量 ====================
    private const float DRAG_COEFFICIENT = 0.47f;
    /// <summary>
    /// With DRAG_COEFFICIENT and the bullet cross-section this gives the drag force
    /// 0.5*Cd*rho*A*v^2, which is then divided by mass.
    /// </summary>
    private const float AIR_DENSITY = 1.225f;
    private const float GRAVITY = 9.8f;
    /// <summary>
    /// Each integration step advances 0.01 s, which matches the 10 ms per step the step count
    /// assumes. Changing one without the other scales the simulated flight time.
    /// </summary>
    private const float TIME_STEP = 0.01f;
    /// <summary>
    /// Caps the point count at 300, which is 299 steps or 2.99 s. EvaluateCandidate passes up to
    /// 3000 ms, which would give 301 points and is cut to 300.
    /// </summary>
    private const int MAX_STEPS = 300;

    // ==================== 旧模型常量 ====================
    private const float SECTOR_ANGLE_MIN = 50f;
    /// <summary>
    /// The sector standards shape GetSectorAngleStandardByRobotDistance: a full 360 up to 2 m, then
    /// linear from 200 at 2 m to 70 at 7 m and to 50 at 14 m, then flat.
    /// </summary>
    private const float SECTOR_ANGLE_MID = 70f;
    private const float SECTOR_ANGLE_LARGE = 200f;
    private const float SECTOR_ANGLE_MAX = 360f;
    private const float ROBOT_DISTANCE_SHORT = 2f;
    private const float ROBOT_DISTANCE_MIDDLE = 7f;
    private const float ROBOT_DISTANCE_LONG = 14f;
    /// <summary>
    /// Largest gap in metres between bullet distance and robot distance for which CalcSectorScore
    /// still scores and its gap term is non-zero.
    /// </summary>
    private const float BULLET_DISTANCE_FROM_SECTOR_STANDARD = 5f;

    // ==================== 枪管水平误差标准 ====================
    private const float YAW_DISTANCE_STANDARD = 4f;
    /// <summary>
    /// Returned when a score does not apply. Being negative, it fails the &gt; 0 tests in
    /// BatchDetect, so such a candidate cannot win by that rule.
    /// </summary>
    private const float SCORE_MINIMUM = -9.999999e6f;
    /// <summary>
    /// Added to every applicable old-model score, lifting it far above zero.
    /// </summary>
    private const float EXTRA_WEIGHT = 10000f;

    // ==================== 子弹参数 ====================
    public static readonly BulletParams Bullet17mm = new BulletParams { Diameter = 0.0170f, Mass = 0.0032f };
    /// <summary>
    /// EvaluateCandidate picks Bullet42mm when bulletType is 2 and Bullet17mm for any other value.
    /// </summary>
    public static readonly BulletParams Bullet42mm = new BulletParams { Diameter = 0.0420f, Mass = 0.0410f };

    // ==================== 数据结构 ====================
    public struct TrajectoryResult
    {
        /// <summary>
        /// Horizontal range summed over all steps. JudgeCandidateWithDetail compares it with the
        /// distance window.
        /// </summary>
        public float DisXY;
        public float DisZ;
        /// <summary>
        /// The simulation runs PointNum - 1 steps, so a single point means no movement and a DisXY
        /// of 0.
        /// </summary>
        public int PointNum;
    }

    /// <summary>
    /// In InferEndpointDistance, Diameter sets the cross-section area and Mass turns drag force
    /// into deceleration.
    /// </summary>
    public struct BulletParams
    {
        public float Diameter;
        public float Mass;
    }

    /// <summary>
    /// 批量判定返回结构
    /// </summary>
    public struct BatchDetectResult
    {
        public bool Found;              // 是否命中
        public bool FromNewModel;       // 是否来自新模型 (true=新模型通过, false=旧模型)
        public string MatchedKey;       // 匹配的候选键名

        // 详细数据: 用于写入日志
        public float YawDistance;
        public float PitchDistance;
        public float Angle;
        public float BulletDistance;
        public float RobotDistance;
        public float SectorScore;
        public float YawDistanceScore;
        public float ShiftAngleStandard;

        /// <summary>
        /// Stays 0 when nothing matched, which is also the detectType written into DetectDetail in
        /// that case.
        /// </summary>
        public int DetectType;            // 1=新模型机器人击打 2=旧模型扇形角判定 3=旧模型枪管水平误差判定
        public int AttackerTid;           // 找到的攻击来源 TID
        /// <summary>
        /// Left null only when BatchDetect got a null or empty array. Otherwise it is set even when
        /// there is no match.
        /// </summary>
        public string DetectDetail;       // 结构化判定详情 JSON (各候选的判定指标)
    }

    /// <summary>
    /// 单个候选详细打分结果
    /// </summary>
    public struct CandidateResult
    {
        // 新模型
        public bool PassedNewModel;
        public bool NewModelAnglePassed;      // 角度是否在公差内
        public bool NewModelDistPassed;        // 距离是否在公差内
        /// <summary>
        /// Stays 0 when the angle check fails, because the trajectory is then not simulated.
        /// </summary>
        public float NewModelTrajectoryDisXY;
        /// <summary>
        /// Wrapped absolute yaw difference in degrees, from 0 to 180.
        /// </summary>
        public float NewModelAngleDiff;
        /// <summary>
        /// Set to 360 when shooter and target nearly coincide, so any yaw passes.
        /// </summary>
        public float NewModelAngleTolerance;
        /// <summary>
        /// Both limits already include the DEV_PRE_XY margin. Both are 0 when the angle check
        /// failed.
        /// </summary>
        public float NewModelDistLower;
        public float NewModelDistUpper;
        /// <summary>
        /// Recorded even when the fly time is out of range and the new model is skipped.
        /// </summary>
        public float NewModelFlyTimeMs;

        // 旧模型详细指标 (写入 DetectDetail)
        public float YawDistance;             // 瞄准偏差(度)
        public float PitchDistance;           // 瞄准俯仰偏差(度)
        public float Angle;                   // 目标角度偏差(遁去角)(度)
        public float BulletDistance;          // 子弹有效距离(米)
        public float RobotDistance;           // 攻击者-目标距离(米)
        public float SectorScore;             // 扇形角得分
        public float YawDistanceScore;        // 枪管水平误差得分
        /// <summary>
        /// Half the sector standard for RobotDistance, kept for the log. CalcSectorScore derives
        /// the same value itself.
        /// </summary>
        public float ShiftAngleStandard;      // 扇形角标准/2(度)
        // 候选来源
        public string Key;
        /// <summary>
        /// Drives the new-model tie-break through GetAttackerPriority.
        /// </summary>
        public int AttackerTid;
    }

    // ==================== 新模型核心计算 ====================

    /// <summary>
    /// 根据出膛速度和pitch推算弹丸飞行水平距离(DisXY)
    /// 使用空气阻力修正的物理模型
    /// </summary>
    public static TrajectoryResult InferEndpointDistance(float speed, float pitchDeg, float flyTimeMs, BulletParams bullet)
    {
        var result = new TrajectoryResult();

        // One point per 10 ms plus one, never below 1. For example, flyTimeMs 255 gives 25 + 1 =
        // 26 points, which is 25 steps of 0.01 s. A fly time of zero or below gives 1 point and a
        // zero result.
        int pointNum = Math.Max(1, (int)(flyTimeMs / DEV_IMU_PITCH_ANGLE) + 1);
        if (pointNum > MAX_STEPS) pointNum = MAX_STEPS;
        result.PointNum = pointNum;

        float velocity = speed;
        // Direction is carried as the sine of elevation. vx is derived from the speed magnitude,
        // so it stays non-negative whatever the sign of the pitch.
        float elevationSin = (float)Math.Sin(pitchDeg * Math.PI / 180.0);
        float radius = bullet.Diameter / 2.0f;
        // Circular cross-section from the bullet diameter; for 17 mm, pi*0.0085^2 ≈ 2.27e-4.
        float crossSection = (float)(Math.PI * radius * radius);

        float disXYTotal = 0f;
        float disZTotal = 0f;

        // Explicit Euler integration: position advances with the velocity at the start of each
        // step, and only then is velocity updated.
        for (int i = 0; i < pointNum - 1; i++)
        {
            float vy = velocity * elevationSin;
            // Math.Max guards the square root against a tiny negative value caused by float
            // rounding.
            float vx = (float)Math.Sqrt(Math.Max(0.0f, velocity * velocity - vy * vy));

            disXYTotal += vx * TIME_STEP;
            disZTotal += vy * TIME_STEP;

            // Example, a 17 mm bullet at 25 m/s: 0.5*0.47*1.225*2.27e-4*625 ≈ 0.041 N. Divided by
            // 0.0032 kg, that is about 12.8 m/s^2 of deceleration.
            float dragMagnitude = 0.5f * DRAG_COEFFICIENT * AIR_DENSITY * crossSection * velocity * velocity;
            float dragAcceleration = dragMagnitude / bullet.Mass;
            // The horizontal share of drag follows vx/velocity. When the bullet has nearly stopped
            // it falls back to 1 to avoid dividing by zero.
            float dX = (velocity > 0.0001f) ? (vx / velocity) : 1.0f;
            float dragX = dragAcceleration * dX;
            // Vertical drag uses the same direction sine, so drag points against the motion.
            // Gravity acts on vy only.
            float dragY = dragAcceleration * elevationSin;

            vx += (-dragX) * TIME_STEP;
            vy += (-GRAVITY - dragY) * TIME_STEP;

            // The clamp stops drag from turning the bullet back toward the shooter.
            if (vx < 0f) vx = 0f;

            velocity = (float)Math.Sqrt(vx * vx + vy * vy);
            // Speed and direction are recomputed so the next step starts from the updated
            // velocity. Below 0.0001 m/s the direction becomes flat.
            elevationSin = (velocity > 0.0001f) ? (vy / velocity) : 0f;
        }

        result.DisXY = disXYTotal;
        result.DisZ = disZTotal;
        return result;
    }

    /// <summary>
    /// 判断弹丸飞行距离是否在目标可击打范围内
    /// </summary>
    public static bool JudgeRobotDist(float shooterX, float shooterY, float targetX, float targetY, float trajectoryDisXY)
    {
        float dx = targetX - shooterX;
        float dy = targetY - shooterY;
        // Only planar distance is used; heights do not enter.
        float robotDist = (float)Math.Sqrt(dx * dx + dy * dy);

        float dRpc, lowerBound;
        // Chooses between the square-root lower bound and fixed close-range bounds, and is added
        // to the distance for the upper limit. JudgeCandidateWithDetail repeats this window, so
        // change both together.
        float SHORT_THRESH = 0.70000005f;

        if (robotDist >= SHORT_THRESH)
        {
            dRpc = robotDist + SHORT_THRESH;
            float inner = 0.5f * robotDist - DEV_UWB;
            // Example at robotDist 4: inner = 1.8, sqrt(3.24 - 0.0225) ≈ 1.7937, minus 0.15 and
            // doubled gives about 3.29. With dRpc at 4.7, the accepted range is about 2.99 to 5.0.
            lowerBound = 2.0f * ((float)Math.Sqrt(inner * inner - 0.0225f) - DEV_INSTALL);
        }
        else
        {
            // Close targets get fixed bounds of 0.3 and 0.7, so the accepted range becomes 0 to
            // 1.0 after the margins.
            dRpc = SHORT_THRESH;
            lowerBound = DEV_PRE_XY;
        }

        // Both ends are strict, so a range exactly equal to a limit fails.
        return (lowerBound - DEV_PRE_XY < trajectoryDisXY) && (trajectoryDisXY < dRpc + DEV_PRE_XY);
    }

    // ==================== 旧模型判定 ====================

    public static bool JudgeRobotAngle(float shooterX, float shooterY, float targetX, float targetY, float imuYawDeg)
    {
        float dx = targetX - shooterX;
        float dy = targetY - shooterY;
        float dist = (float)Math.Sqrt(dx * dx + dy * dy);
        // Coincident positions have no defined bearing, so the check passes.
        if (dist < 0.001f) return true;

        // The tolerance adds two terms that shrink with distance. At 4 m, atan(0.1) ≈ 5.71° and
        // asin(0.15/sqrt(4.04)) ≈ 4.28°, so with the 15° base the tolerance is about 25°.
        float dev_x_deg = (float)(Math.Atan(DEV_UWB / (0.5f * dist)) / Math.PI * 180.0);
        float aimXySq = DEV_UWB * DEV_UWB + 0.5f * dist * (0.5f * dist);
        float dev_y_aim_sin = DEV_INSTALL / (float)Math.Sqrt(aimXySq);
        // The clamp keeps the argument within the domain of Math.Asin.
        dev_y_aim_sin = Math.Min(1.0f, Math.Max(-1.0f, dev_y_aim_sin));
        float dev_y_deg = (float)(Math.Asin(dev_y_aim_sin) / Math.PI * 180.0);
        float totalDevDeg = dev_x_deg + dev_y_deg;

        // Both angles are brought into [0, 360) before they are compared.
        float angleTarget = (float)(Math.Atan2(dy, dx) / Math.PI * 180.0);
        if (angleTarget < 0f) angleTarget += SECTOR_ANGLE_MAX;
        // C# % keeps the dividend's sign, so -30 % 360 is -30; adding 360 gives 330.
        float yawNorm = imuYawDeg % SECTOR_ANGLE_MAX;
        if (yawNorm < 0f) yawNorm += SECTOR_ANGLE_MAX;

        float theta = Math.Abs(angleTarget - yawNorm);
        // Takes the shorter way around. Target 350 and yaw 10 give |340|, which is reduced to 20.
        theta = Math.Min(theta, SECTOR_ANGLE_MAX - theta);

        float dev = DEV_IMU_ANGLE + totalDevDeg;
        // Strict comparison, so a difference exactly equal to the tolerance fails.
        return theta < dev;
    }

    /// <summary>
    /// 带详细打分输出的单个候选判定 (用于写日志和命中判定)
    /// </summary>
    public static void JudgeCandidateWithDetail(
        float shooterX, float shooterY, float shooterZ,
        float targetX, float targetY, float targetZ,
        float speed, float yawDeg, float pitchDeg,
        float flyTimeMs, BulletParams bullet,
        ref CandidateResult result)
    {
        // Stored first so the fly time is logged even when the method returns early below.
        result.NewModelFlyTimeMs = flyTimeMs;

        // 计算距离
        float dx = targetX - shooterX;
        float dy = targetY - shooterY;
        float robotDist = (float)Math.Sqrt(dx * dx + dy * dy);

        // ---- 角度判定 ----
        if (robotDist < 0.001f)
        {
            result.NewModelAnglePassed = true;
            result.NewModelAngleDiff = 0f;
            result.NewModelAngleTolerance = SECTOR_ANGLE_MAX; // 无限容差
        }
        else
        {
            // Same tolerance and wrapped difference as JudgeRobotAngle, with the intermediate
            // values kept for the log. Keep the two in step.
            float devXDeg = (float)(Math.Atan(DEV_UWB / (0.5f * robotDist)) / Math.PI * 180.0);
            float aimXySq = DEV_UWB * DEV_UWB + 0.5f * robotDist * (0.5f * robotDist);
            float devYAimSin = DEV_INSTALL / (float)Math.Sqrt(aimXySq);
            devYAimSin = Math.Min(1.0f, Math.Max(-1.0f, devYAimSin));
            float devYDeg = (float)(Math.Asin(devYAimSin) / Math.PI * 180.0);
            float totalDevDeg = devXDeg + devYDeg;

            float angleTarget = (float)(Math.Atan2(dy, dx) / Math.PI * 180.0);
            if (angleTarget < 0f) angleTarget += SECTOR_ANGLE_MAX;
            float yawNorm = yawDeg % SECTOR_ANGLE_MAX;
            if (yawNorm < 0f) yawNorm += SECTOR_ANGLE_MAX;

            float theta = Math.Abs(angleTarget - yawNorm);
            theta = Math.Min(theta, SECTOR_ANGLE_MAX - theta);

            float tolerance = DEV_IMU_ANGLE + totalDevDeg;
            result.NewModelAngleDiff = theta;
            result.NewModelAngleTolerance = tolerance;
            result.NewModelAnglePassed = (theta < tolerance);
        }

        // 快速失败: 角度不过则不需要计算轨迹
        if (!result.NewModelAnglePassed)
        {
            // The distance fields are cleared so the ref result carries no values from an earlier
            // use.
            result.NewModelDistPassed = false;
            result.NewModelTrajectoryDisXY = 0f;
            result.NewModelDistLower = 0f;
            result.NewModelDistUpper = 0f;
            result.PassedNewModel = false;
            return;
        }

        // ---- 距离/轨迹判定 ----
        var traj = InferEndpointDistance(speed, pitchDeg, flyTimeMs, bullet);
        // The trajectory is simulated only for candidates that passed the angle check, which saves
        // the integration loop for the rest.
        result.NewModelTrajectoryDisXY = traj.DisXY;

        // Same window as JudgeRobotDist; here the margined limits are also stored.
        float SHORT_THRESH = 0.70000005f;
        float dRpc, lowerBound;
        if (robotDist >= SHORT_THRESH)
        {
            dRpc = robotDist + SHORT_THRESH;
            float inner = 0.5f * robotDist - DEV_UWB;
            lowerBound = 2.0f * ((float)Math.Sqrt(inner * inner - 0.0225f) - DEV_INSTALL);
        }
        else
        {
            dRpc = SHORT_THRESH;
            lowerBound = DEV_PRE_XY;
        }

        result.NewModelDistLower = lowerBound - DEV_PRE_XY;
        result.NewModelDistUpper = dRpc + DEV_PRE_XY;
        result.NewModelDistPassed = (result.NewModelDistLower < traj.DisXY) && (traj.DisXY < result.NewModelDistUpper);
        // The early return guarantees the angle part, so the new model passes exactly when both
        // angle and distance pass.
        result.PassedNewModel = result.NewModelDistPassed;
    }

    // ==================== 旧模型打分函数 ====================

    public static float GetSectorAngleStandardByRobotDistance(float distance)
    {
        // A negative distance yields 0, which makes CalcSectorScore's angle term 0.
        if (distance < 0) return 0f;
        // Within 2 m any direction counts. Just past 2 m the standard drops to 200.
        if (distance <= ROBOT_DISTANCE_SHORT) return SECTOR_ANGLE_MAX;
        // 200 minus 26 per metre. For example, 4.5 m gives 200 - 26*2.5 = 135, and the value
        // reaches 70 at 7 m.
        if (distance <= ROBOT_DISTANCE_MIDDLE) return SECTOR_ANGLE_LARGE - 130f / (7f - 2f) * (distance - 2f);
        // 70 minus 20/7 per metre. For example, 10 m gives 70 - 8.57 ≈ 61.43, and the value
        // reaches 50 at 14 m.
        if (distance <= ROBOT_DISTANCE_LONG) return SECTOR_ANGLE_MID - 20f / (14f - 7f) * (distance - 7f);
        return SECTOR_ANGLE_MIN;
    }

    public static float CalcSectorScore(float yawDistance, float angle, float bulletDistance, float robotDistance)
    {
        // Applies when the bullet reaches at least the robot distance, or falls short of it by no
        // more than 5 m.
        if (bulletDistance >= robotDistance || Math.Abs(bulletDistance - robotDistance) <= BULLET_DISTANCE_FROM_SECTOR_STANDARD)
        {
            float sectorAngleStandard = GetSectorAngleStandardByRobotDistance(robotDistance);
            float shiftAngleStandard = sectorAngleStandard / 2f;
            // The 100 m cap affects only the gap term, so two distances beyond 100 m count as a
            // zero gap.
            float bd = Math.Min(bulletDistance, 100f);
            float rd = Math.Min(robotDistance, 100f);
            // 1 when aimed dead on, 0 at half the sector and negative beyond it. A standard of 0
            // gives 0.
            float shiftAngleScore = shiftAngleStandard > 0.0001f ? (shiftAngleStandard - angle) / shiftAngleStandard : 0f;
            float shiftAngleWeightedScore = 500f * shiftAngleScore;
            float diff = Math.Abs(bd - rd);
            // The gap term uses the capped values. From a gap of 0 to 5 m it falls from 1 to
            // (15-5)/15 ≈ 0.667; for larger gaps it stays 0.
            float bulletDistScore = 0f;
            if (diff <= BULLET_DISTANCE_FROM_SECTOR_STANDARD)
            {
                float devIm = DEV_IMU_ANGLE;
                bulletDistScore = (devIm - diff) / devIm;
            }
            float bulletDistScoreWeighted = 500f * bulletDistScore;
            // Example: robot 4 m, bullet 6 m, angle 30. Half-standard 74 gives 500*44/74 ≈ 297.3,
            // and the 2 m gap gives 500*13/15 ≈ 433.3. The total is 3000 + 297.3 + 433.3 + 10000 ≈
            // 13730.6.
            return 3000f + shiftAngleWeightedScore + bulletDistScoreWeighted + EXTRA_WEIGHT;
        }
        return SCORE_MINIMUM;
    }

    public static float CalcYawDistanceScore(float yawDistance)
    {
        // Below 4 the score grows by 10 per unit under 4. For example, 1.5 gives 10025 and -2
        // gives 10060. Values of 4 or more return SCORE_MINIMUM.
        if (yawDistance < YAW_DISTANCE_STANDARD)
        {
            return DEV_IMU_PITCH_ANGLE * Math.Abs(YAW_DISTANCE_STANDARD - yawDistance) + EXTRA_WEIGHT;
        }
        return SCORE_MINIMUM;
    }

    // ==================== 批量判定入口 ====================

    /// <summary>
    /// 对多个候选进行批量判定（同时计算新旧模型），返回最佳结果 + 完整打分详情
    /// 优先级: 新模型通过 > 旧模型扇形角最高 > 旧模型枪管水平误差最高
    /// </summary>
    public static BatchDetectResult BatchDetect(DamageSrcData dmg, CandidateResult[] candidates, int bulletType)
    {
        BatchDetectResult bestResult = new BatchDetectResult { Found = false };
        // Null or empty input returns Found false, with DetectDetail left null.
        if (candidates == null || candidates.Length == 0) return bestResult;

        int bestNewModelIdx = -1;
        // Starts at int.MaxValue, so any passing candidate is taken whatever its priority.
        int bestNewModelPri = int.MaxValue;
        int bestSectorIdx = -1;
        // The old-model bests start at 0, so only positive scores can win.
        float bestSectorScore = 0f;
        int bestYawIdx = -1;
        float bestYawScore = 0f;

        for (int i = 0; i < candidates.Length; i++)
        {
            // ref reads each element in place instead of copying the large struct.
            ref CandidateResult c = ref candidates[i];

            // 新模型优先级: 数值越小越优先 (10009=1, 10001=2, 10000=3, 其他=4)
            if (c.PassedNewModel)
            {
                int priority = GetAttackerPriority(c.AttackerTid);
                // Strict < keeps the first candidate among equal priorities. The score comparisons
                // below break ties the same way.
                if (priority < bestNewModelPri)
                {
                    bestNewModelPri = priority;
                    bestNewModelIdx = i;
                }
            }

            // 旧模型: 扇形角最高分
            if (c.SectorScore > 0 && c.SectorScore > bestSectorScore)
            {
                bestSectorScore = c.SectorScore;
                bestSectorIdx = i;
            }

            // 旧模型: 枪管水平误差最高分
            if (c.YawDistanceScore > 0 && c.YawDistanceScore > bestYawScore)
            {
                bestYawScore = c.YawDistanceScore;
                bestYawIdx = i;
            }
        }

        // 构建结果
        if (bestNewModelIdx >= 0)
        {
            // A new-model pass wins even over higher old-model scores. Each branch builds the
            // detail JSON for its own chosen index.
            FillResult(ref bestResult, candidates[bestNewModelIdx], true, 1);
            bestResult.DetectDetail = BuildDetectDetailJson(candidates, bestNewModelIdx, 1);
            return bestResult;
        }
        if (bestSectorIdx >= 0)
        {
            FillResult(ref bestResult, candidates[bestSectorIdx], false, 2);
            bestResult.DetectDetail = BuildDetectDetailJson(candidates, bestSectorIdx, 2);
            return bestResult;
        }
        if (bestYawIdx >= 0)
        {
            FillResult(ref bestResult, candidates[bestYawIdx], false, 3);
            bestResult.DetectDetail = BuildDetectDetailJson(candidates, bestYawIdx, 3);
            return bestResult;
        }

        // 全部未命中
        bestResult.DetectDetail = BuildDetectDetailJson(candidates, -1, 0);
        // Nothing matched: Found stays false, and the JSON carries type 0 and the candidate count
        // only.
        return bestResult;
    }

    /// <summary>
    /// 对单个(受击体,攻击源)对打分, 返回详细结果
    /// 使用 dmg 构建目标数据(受击体)
    /// </summary>
    public static CandidateResult EvaluateCandidate(DamageSrcData dmg, AttackSrcData atk, string key, int attackerTid, int bulletType)
    {
        var cr = new CandidateResult();
        cr.Key = key;
        cr.AttackerTid = attackerTid;

        // 旧模型分数
        AttackResult attackData = new AttackResult();
        attackData.src = atk;
        // These calls fill attackData.weight, which is read just below, so attackData.src must be
        // set before them.
        DetectAttacker.WeightFunc_Distance(dmg, ref attackData);
        DetectAttacker.WeightFunc_Angle(dmg, ref attackData);

        cr.YawDistance = attackData.weight.yawDistance;
        cr.PitchDistance = attackData.weight.pitchDistance;
        cr.Angle = attackData.weight.angle;
        cr.BulletDistance = attackData.weight.bulletDistance;
        cr.RobotDistance = attackData.weight.robotDistance;
        // The same half-standard that CalcSectorScore computes internally, stored for logging.
        cr.ShiftAngleStandard = GetSectorAngleStandardByRobotDistance(cr.RobotDistance) / 2.0f;
        cr.SectorScore = CalcSectorScore(cr.YawDistance, cr.Angle, cr.BulletDistance, cr.RobotDistance);
        cr.YawDistanceScore = CalcYawDistanceScore(cr.YawDistance);

        // 新模型判定
        BulletParams bullet = (bulletType == 2) ? Bullet42mm : Bullet17mm;
        // Subtracting the smaller from the larger avoids ulong wrap-around, so the order of the
        // two timestamps does not matter.
        ulong maxT = Math.Max(dmg.timeStamp, atk.timeStamp);
        ulong minT = Math.Min(dmg.timeStamp, atk.timeStamp);
        float flyTimeMs = (float)(maxT - minT);

        // Only gaps from 1 to 3000 ms are simulated. Outside that range the new model fails, and
        // its angle and distance fields keep their default false and 0.
        if (flyTimeMs > 3000f || flyTimeMs < 1f)
        {
            cr.PassedNewModel = false;
            cr.NewModelFlyTimeMs = flyTimeMs;
        }
        else
        {
            // 攻击者位置(发射点)使用 atk 数据，target 位置使用 dmg 数据
            JudgeCandidateWithDetail(atk.x, atk.y, atk.z, dmg.x, dmg.y, dmg.z, atk.speed, atk.gunYaw, atk.gunPitch, flyTimeMs, bullet, ref cr);
        }

        return cr;
    }

    /// <summary>
    /// A lower value wins in BatchDetect. All unlisted TIDs share 4, so among those the earliest
    /// passing candidate wins.
    /// </summary>
    private static int GetAttackerPriority(int tid)
    {
        switch (tid)
        {
            case 10001: return 2;
            case 10000: return 3;
            case 10009: return 1;
            default: return 4;
        }
    }

    /// <summary>
    /// Copies the identity and old-model metrics, even for a new-model winner. The new-model fields
    /// are not copied and appear only in DetectDetail.
    /// </summary>
    private static void FillResult(ref BatchDetectResult result, CandidateResult c, bool fromNewModel, int detectType)
    {
        result.Found = true;
        result.FromNewModel = fromNewModel;
        result.MatchedKey = c.Key;
        result.YawDistance = c.YawDistance;
        result.PitchDistance = c.PitchDistance;
        result.Angle = c.Angle;
        result.BulletDistance = c.BulletDistance;
        result.RobotDistance = c.RobotDistance;
        result.SectorScore = c.SectorScore;
        result.YawDistanceScore = c.YawDistanceScore;
        result.ShiftAngleStandard = c.ShiftAngleStandard;
        result.AttackerTid = c.AttackerTid;
        result.DetectType = detectType;
    }

    /// <summary>
    /// 生成判定详情 JSON 字符串, 用于写入 hit 日志
    /// 包含匹配候选的判定指标
    /// </summary>
    public static string BuildDetectDetailJson(CandidateResult[] candidates, int matchedIdx, int detectType)
    {
        var sb = new System.Text.StringBuilder(256);

        sb.Append("{\"detectType\":");
        sb.Append(detectType);
        sb.Append(",\"totalCandidates\":");
        // candidates must be non-null here. BatchDetect calls this only after its null/empty
        // check.
        sb.Append(candidates.Length);

        // 匹配到的候选详情
        if (matchedIdx >= 0 && matchedIdx < candidates.Length)
        {
            // Reached only for an index within range. With -1 the output stays as, for example,
            // {"detectType":0,"totalCandidates":3}.
            ref CandidateResult c = ref candidates[matchedIdx];
            sb.Append(",\"matched\":{");
            sb.Append("\"key\":\""); sb.Append(c.Key); sb.Append("\"");
            sb.Append(",\"tid\":"); sb.Append(c.AttackerTid);
            // 新模型
            sb.Append(",\"nm_pass\":"); sb.Append(c.PassedNewModel ? "true" : "false");
            sb.Append(",\"nm_flyMs\":"); sb.Append(Round2(c.NewModelFlyTimeMs));
            // Booleans here and for nm_pass are written as lowercase literals, because
            // bool.ToString yields True/False, which JSON does not accept.
            sb.Append(",\"nm_angPass\":"); sb.Append(c.NewModelAnglePassed ? "true" : "false");
            sb.Append(",\"nm_angDiff\":"); sb.Append(Round2(c.NewModelAngleDiff));
            sb.Append(",\"nm_angTol\":"); sb.Append(Round2(c.NewModelAngleTolerance));
            sb.Append(",\"nm_distPass\":"); sb.Append(c.NewModelDistPassed ? "true" : "false");
            sb.Append(",\"nm_trajXY\":"); sb.Append(Round2(c.NewModelTrajectoryDisXY));
            sb.Append(",\"nm_distLo\":"); sb.Append(Round2(c.NewModelDistLower));
            sb.Append(",\"nm_distHi\":"); sb.Append(Round2(c.NewModelDistUpper));
            // 旧模型打分
            sb.Append(",\"yawDist\":"); sb.Append(Round2(c.YawDistance));
            sb.Append(",\"angle\":"); sb.Append(Round2(c.Angle));
            sb.Append(",\"bulletDist\":"); sb.Append(Round2(c.BulletDistance));
            sb.Append(",\"robotDist\":"); sb.Append(Round2(c.RobotDistance));
            sb.Append(",\"sectorScr\":"); sb.Append(Round2(c.SectorScore));
            sb.Append(",\"yawDistScr\":"); sb.Append(Round2(c.YawDistanceScore));
            // Closes the matched object; the brace below closes the outer object.
            sb.Append('}');
        }

        sb.Append('}');
        return sb.ToString();
    }

    private static string Round2(float v)
    {
        // The invariant culture keeps '.' as the decimal separator in any locale. Math.Round works
        // on the float widened to double and rounds halves to even by default.
        return Math.Round(v, 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
