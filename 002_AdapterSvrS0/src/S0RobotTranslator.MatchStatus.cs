/*
 * Converts battle messages between the S1 protocol and the S0 robot protocol for one translator
 * instance. The S1_ handlers unpack an S1 header and body into an S1 battle proto, copy its fields
 * one by one into the matching S0 struct, and pass that to AdapterSvrMgr.Instance.SendS0RobotProto
 * toward the client, reusing the header's ackType. The S0V1_ and S0V3_ handlers go the other way:
 * they cast an already decoded S0 body, build the S1 proto (often stamping the sender id and type
 * from a ProtoV1Header or ProtoV3Header) and pass it to SendS1Proto toward the server. Only the
 * login-type handler reads or changes instance state.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using static Common;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using System.Timers;
using DotNetty.Transport.Channels;
using static System.Net.Mime.MediaTypeNames;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using NLog.LayoutRenderers;
using StackExchange.Redis;
using System.Runtime.CompilerServices;
using NLog.LayoutRenderers.Wrappers;
using System.Net.NetworkInformation;

public partial class S0RobotTranslator : TranslatorVistor
{
    /// <summary>
    /// Relays the guard decision snapshot from S1 to the client. This handler and the radar one
    /// take typed parameters, so no casts are needed and a wrong argument type fails at compile
    /// time rather than as a null header later. UnPack must run before the copies, because every
    /// field read below comes from the unpacked s1_proto.
    /// </summary>
    private void S1_S1BattleProto2022StuGuardDecisionInfo(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022StuGuardDecisionInfo s1_proto = new S1BattleProto2022StuGuardDecisionInfo();
        StuGuardDecisionInfo s0_cmd = new StuGuardDecisionInfo();
        s1_proto.UnPack(header, body);
        var s1_header = header;
        s0_cmd.CmdID = s1_proto.CmdID ;
        s0_cmd.ExchangedAvailableBullet = s1_proto.ExchangedAvailableBullet ;
        s0_cmd.ExchangedRemoteBulletCount = s1_proto.ExchangedRemoteBulletCount ;
        s0_cmd.ExchangedRemoteHealCount = s1_proto.ExchangedRemoteHealCount ;
        s0_cmd.CanConfirmFreeRevive = s1_proto.CanConfirmFreeRevive ;
        s0_cmd.NowCostForBuyRevive = s1_proto.NowCostForBuyRevive ;
        s0_cmd.IsCanRemote = s1_proto.IsCanRemote ;
        s0_cmd.LeftQuotaSmallBullet = s1_proto.LeftQuotaSmallBullet ;
        s0_cmd.CanBuyRevive = s1_proto.CanBuyRevive ;
        // Every ServerToExt relay in this file sends with the V1 decoder, esp_To_Client, the
        // incoming header's ackType, and the fixed trailing pair 1, 0.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_cmd,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Same relay pattern as the guard handler, but only the command id and the two double-debuff
    /// flags are carried across.
    /// </summary>
    private void S1_S1BattleProto2022StuRadarDecisionInfo(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022StuRadarDecisionInfo s1_proto = new S1BattleProto2022StuRadarDecisionInfo();
        StuRadarDecisionInfo s0_cmd = new StuRadarDecisionInfo();
        s1_proto.UnPack(header, body);
        var s1_header = header;
        s0_cmd.CmdID = s1_proto.CmdID;
        s0_cmd.IsHasChanceDoubleDeBuff = s1_proto.IsHasChanceDoubleDeBuff;
        s0_cmd.IsActivateDoubleDeBuff = s1_proto.IsActivateDoubleDeBuff;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_cmd,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards the match result. The handlers from here on take object parameters and cast with
    /// as; a header that is not an S1ProtoHeader becomes null, and the ackType read before sending
    /// then throws NullReferenceException.
    /// </summary>
    private void S1_GameResult(object header, object body)
    {
        var proto = new S1BattleProto2022StuGameResult();
        StuGameResult s0_proto = new StuGameResult();
        // UnPack receives the cast values directly, so a body that is not a ByteBuffer arrives
        // there as null.
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.cmd;
        // The S1 property Winner maps onto the lowercase S0 field winner; the other fields keep
        // matching names.
        s0_proto.winner = proto.Winner;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Copies the current HP of all sixteen units, eight per side in the same order (hero, sapper,
    /// three infantry, guard, outpost, base). Adding a unit means touching both structs and this
    /// list.
    /// </summary>
    private void S1_RobotCurrentHP(object header, object body)
    {
        var proto = new S1BattleProto2022StuRobotCurrentHP();
        StuRobotCurrentHP s0_proto = new StuRobotCurrentHP();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.cmd;
        s0_proto.redHero = proto.redHero;
        s0_proto.redSapper = proto.redSapper;
        s0_proto.redInfantry_1 = proto.redInfantry_1;
        s0_proto.redInfantry_2 = proto.redInfantry_2;
        s0_proto.redInfantry_3 = proto.redInfantry_3;
        s0_proto.redGuard = proto.redGuard;
        s0_proto.redOutpost = proto.redOutpost;
        s0_proto.redBase = proto.redBase;
        s0_proto.blueHero = proto.blueHero;
        s0_proto.blueSapper = proto.blueSapper;
        s0_proto.blueInfantry_1 = proto.blueInfantry_1;
        s0_proto.blueInfantry_2 = proto.blueInfantry_2;
        s0_proto.blueInfantry_3 = proto.blueInfantry_3;
        s0_proto.blueGuard = proto.blueGuard;
        s0_proto.blueOutpost = proto.blueOutpost;
        s0_proto.blueBase = proto.blueBase;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays the six buff/debuff zones F1 to F6; each zone contributes a status value and a
    /// separate info value, so twelve fields plus cmd are copied.
    /// </summary>
    private void S1_StuICRABuffDebuffZoneStatus(object header, object body)
    {
        S1BattleProto2022StuICRABuffDebuffZoneStatus s1_proto = new S1BattleProto2022StuICRABuffDebuffZoneStatus();
        StuICRA_Buff_Debuff_Zone_Status s0_proto = new StuICRA_Buff_Debuff_Zone_Status();
        s1_proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = s1_proto.cmd;
        s0_proto.F1Status = s1_proto.F1Status;
        s0_proto.F1StatusInfo = s1_proto.F1StatusInfo;
        s0_proto.F2Status = s1_proto.F2Status;
        s0_proto.F2StatusInfo = s1_proto.F2StatusInfo;
        s0_proto.F3Status = s1_proto.F3Status;
        s0_proto.F3StatusInfo = s1_proto.F3StatusInfo;
        s0_proto.F4Status = s1_proto.F4Status;
        s0_proto.F4StatusInfo = s1_proto.F4StatusInfo;
        s0_proto.F5Status = s1_proto.F5Status;
        s0_proto.F5StatusInfo = s1_proto.F5StatusInfo;
        s0_proto.F6Status = s1_proto.F6Status;
        s0_proto.F6StatusInfo = s1_proto.F6StatusInfo;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards the field environment snapshot: three blood-point statuses, both rune statuses,
    /// upland, trapezoid, fortress and center point state, and the last dart hit time and target.
    /// </summary>
    private void S1_StuEnvStatus(object header, object body)
    {
        var proto = new S1BattleProto2022StuEnvStatus();
        StuEnvStatus s0_proto = new StuEnvStatus();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.cmd;
        s0_proto.Num1AddBloodPointStatus = proto.Num1AddBloodPointStatus;
        s0_proto.Num2AddBloodPointStatus = proto.Num2AddBloodPointStatus;
        s0_proto.Num3AddBloodPointStatus = proto.Num3AddBloodPointStatus;
        s0_proto.SmallRuneStatus = proto.SmallRuneStatus;
        s0_proto.BigRuneStatus = proto.BigRuneStatus;
        s0_proto.CenterUpland = proto.CenterUpland;
        s0_proto.Trapezoid = proto.Trapezoid;
        s0_proto.LastHittedByDartTime = proto.LastHittedByDartTime;
        s0_proto.LastHittedByDartTarget = proto.LastHittedByDartTarget;
        s0_proto.CenterPointStatus = proto.CenterPointStatus;
        s0_proto.Fortress = proto.Fortress;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays supply station state. The S1 side uses Pascal-case names such as SupplyEnvId and
    /// BulletsNum, which are renamed here to the S0 spellings SupplyEnvID and bulletsNum.
    /// </summary>
    private void S1_StuSupplyStatus(object header, object body)
    {
        var proto = new S1BattleProto2022StuSupplyStatus();
        StuSupplyStatus s0_proto = new StuSupplyStatus();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.SupplyEnvID = proto.SupplyEnvId;
        s0_proto.SupplyRobotID = proto.SupplyRobotId;
        s0_proto.SupplyEnvStatus = proto.SupplyEnvStatus;
        s0_proto.bulletsNum = proto.BulletsNum;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards the last warning level, the robot it applied to and the running warning count.
    /// </summary>
    private void S1_StuWarning(object header, object body)
    {
        var proto = new S1BattleProto2022StuWarning();
        StuWarning s0_proto = new StuWarning();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.lastWarningLevel = proto.LastWarningLevel;
        s0_proto.lastWarningRobot = proto.LastWarningRobot;
        s0_proto.warningCount = proto.WarningCount;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays the missile timer and dart targeting info; Pascal-case S1 properties become the
    /// snake_case S0 fields.
    /// </summary>
    private void S1_StuMissileRemainingTime(object header, object body)
    {
        var proto = new S1BattleProto2022StuMissileRemainingTime();
        StuMissileRemainingTime s0_proto = new StuMissileRemainingTime();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmdid = proto.Cmdid;
        s0_proto.time = proto.Time;
        s0_proto.own_dart_aim = proto.OwnDartAim;
        s0_proto.own_last_dart_hit_target = proto.OwnLastDartHitTarget;
        s0_proto.last_hited_target_hited_count = proto.LastHitedTargetHitedCount;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards the robot's five buff and debuff values and its remaining energy in one message.
    /// </summary>
    private void S1_StuRobotBuff(object header, object body)
    {
        var proto = new S1BattleProto2022StuRobotBuff();
        StuRobotBuff s0_proto = new StuRobotBuff();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.HealBuff = proto.HealBuff;
        s0_proto.CoolBuff = proto.CoolBuff;
        s0_proto.DefenceBuff = proto.DefenceBuff;
        s0_proto.DefenceDeBuff = proto.DefenceDeBuff;
        s0_proto.AttackBuff = proto.AttackBuff;
        s0_proto.RemainingEnergy = proto.RemainingEnergy;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays the aerial robot's status and remaining time; the S1 spelling AirePlaneStatus maps to
    /// airePlaneStatus.
    /// </summary>
    private void S1_StuAreialEnergy(object header, object body)
    {
        var proto = new S1BattleProto2022StuAreialEnergy();
        StuAreialEnergy s0_proto = new StuAreialEnergy();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.airePlaneStatus = proto.AirePlaneStatus;
        s0_proto.remainTime = proto.RemainTime;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards a single hurt event: which armor was hit and the hurt type.
    /// </summary>
    private void S1_StuRobotHurt(object header, object body)
    {
        var proto = new S1BattleProto2022StuRobotHurt();
        StuRobotHurt s0_proto = new StuRobotHurt();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.armor = proto.Armor;
        s0_proto.hurttype = proto.Hurttype;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays remaining small, big and fortress bullet counts plus the remaining coin count.
    /// </summary>
    private void S1_StuLeftBullet(object header, object body)
    {
        var proto = new S1BattleProto2022StuLeftBullet();
        StuLeftBullet s0_proto = new StuLeftBullet();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.smallAvaliableBulletsNum = proto.smallAvaliableBulletsNum;
        s0_proto.bigAvaliableBulletsNum = proto.bigAvaliableBulletsNum;
        s0_proto.leftCoinsNum = proto.leftCoinsNum;
        s0_proto.fortressBulletsNum = proto.fortressBulletsNum;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Copies the RFID area flags, one per field region, own and enemy where both exist. The S0 and
    /// S1 names match exactly, including the spelling HighwayaUp, so the two structs must be
    /// changed together.
    /// </summary>
    private void S1_StuRFIDStatus(object header, object body)
    {
        var proto = new S1BattleProto2022StuRFIDStatus();
        StuRFIDStatus s0_proto = new StuRFIDStatus();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.OwnBaseArea = proto.OwnBaseArea;
        s0_proto.OwnCenterUplandArea = proto.OwnCenterUplandArea;
        s0_proto.EnemyCenterUplandArea = proto.EnemyCenterUplandArea;
        s0_proto.OwnTrapezoidUplandArea = proto.OwnTrapezoidUplandArea;
        s0_proto.EnemyTrapezoidUplandArea = proto.EnemyTrapezoidUplandArea;
        s0_proto.OwnFlyAreaFront = proto.OwnFlyAreaFront;
        s0_proto.EnemyFlyAreaFront = proto.EnemyFlyAreaFront;
        s0_proto.OwnFlyAreaBack = proto.OwnFlyAreaBack;
        s0_proto.EnemyFlyAreaBack = proto.EnemyFlyAreaBack;
        s0_proto.OwnOutpostArea = proto.OwnOutpostArea;
        s0_proto.OwnHpPointArea = proto.OwnHpPointArea;
        s0_proto.OwnIslandArea = proto.OwnIslandArea;
        s0_proto.EnemyIslandArea = proto.EnemyIslandArea;
        s0_proto.OwnExchangeArea = proto.OwnExchangeArea;
        s0_proto.CenterPointArea = proto.CenterPointArea;
        s0_proto.OwnFortressGainPoint = proto.OwnFortressGainPoint;
        s0_proto.EnemyFortressGainPoint = proto.EnemyFortressGainPoint;
        s0_proto.OwnTransitionHighwayaUp = proto.OwnTransitionHighwayaUp;
        s0_proto.OwnTransitionHighwayDown = proto.OwnTransitionHighwayDown;
        s0_proto.EnemyTransitionHighwayaUp = proto.EnemyTransitionHighwayaUp;
        s0_proto.EnemyTransitionHighwayDown = proto.EnemyTransitionHighwayDown;
        s0_proto.OwnTransitionRoadUp = proto.OwnTransitionRoadUp;
        s0_proto.OwnTransitionRoadDown = proto.OwnTransitionRoadDown;
        s0_proto.EnemyTransitionRoadUp = proto.EnemyTransitionRoadUp;
        s0_proto.EnemyTransitionRoadDown = proto.EnemyTransitionRoadDown;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays silo state: launch opening status, attack target, and the times of the last target
    /// change and launch command.
    /// </summary>
    private void S1_StuSiloInfo(object header, object body)
    {
        var proto = new S1BattleProto2022StuSiloInfo();
        StuSiloInfo s0_proto = new StuSiloInfo();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.launch_opening_status = proto.LaunchOpeningStatus;
        s0_proto.attack_target = proto.AttackTarget;
        s0_proto.target_change_time = proto.TargetChangeTime;
        s0_proto.operate_launch_cmd_time = proto.OperateLaunchCmdTime;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards five team robot positions as separate x/y pairs rather than an array.
    /// </summary>
    private void S1_StuTeamRobotsPos(object header, object body)
    {
        var proto = new S1BattleProto2022StuTeamRobotsPos();
        StuTeamRobotsPos s0_proto = new StuTeamRobotsPos();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        // Pairs are kept in index order; x1/y1 through x5/y5 must stay aligned on both sides.
        s0_proto.x1 = proto.x1;
        s0_proto.y1 = proto.y1;
        s0_proto.x2 = proto.x2;
        s0_proto.y2 = proto.y2;
        s0_proto.x3 = proto.x3;
        s0_proto.y3 = proto.y3;
        s0_proto.x4 = proto.x4;
        s0_proto.y4 = proto.y4;
        s0_proto.x5 = proto.x5;
        s0_proto.y5 = proto.y5;

        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Uses the 2023 S1 proto. Each *_marked_progress value is stored in the S0 field named
    /// *_marked_hightlight, and only opponents 1, 2, 3, 4 and 7 are carried.
    /// </summary>
    private void S1_StuRadarMarkProgress(object header, object body)
    {
        var proto = new S1BattleProto2023StuRadarMarkProgress();
        StuRadarMarkProgress s0_proto = new StuRadarMarkProgress();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.opponent_1_marked_hightlight = proto.opponent_1_marked_progress;
        s0_proto.opponent_2_marked_hightlight = proto.opponent_2_marked_progress;
        s0_proto.opponent_3_marked_hightlight = proto.opponent_3_marked_progress;
        s0_proto.opponent_4_marked_hightlight = proto.opponent_4_marked_progress;
        s0_proto.opponent_7_marked_hightlight = proto.opponent_7_marked_progress;

        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Copies a variable-length custom control payload into a fresh array sized by the S1 list
    /// length.
    /// </summary>
    private void S1_StuCustomControlData(object header, object body)
    {
        var proto = new S1BattleProto2022StuCustomControlData();
        StuCustomControlData s0_proto = new StuCustomControlData();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        // ListLen is a byte, so the copied payload holds at most 255 bytes; proto.data must hold
        // at least that many entries or the loop throws IndexOutOfRangeException.
        byte length = proto.ListLen;
        s0_proto.data = new byte[length];
        // Copies element by element; with ListLen 0 the loop never runs and an empty array is
        // sent.
        for (int i = 0; i < length; i++)
        {
            s0_proto.data[i] = proto.data[i];
        }

        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Relays a client command: target map position, keyboard key, target robot id and command
    /// source.
    /// </summary>
    private void S1_StuClientSendCMD(object header, object body)
    {
        var proto = new S1BattleProto2022StuClientSendCMD();
        ClientSendCMD s0_proto = new ClientSendCMD();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        s0_proto.target_pos_x = proto.TargetPosX;
        s0_proto.target_pos_y = proto.TargetPosY;
        s0_proto.cmd_keyboard = proto.CmdKeyboard;
        s0_proto.target_robot_id = proto.TargetRobotId;
        s0_proto.cmd_source = proto.CmdSource;
        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Same length-driven copy as the custom control handler, reading ByteDataList and
    /// ByteDataListLen instead.
    /// </summary>
    private void S1_StuCommunicationByteData(object header, object body)
    {
        var proto = new S1BattleProto2022StuCommunicationByteData();
        CommunicationByteData s0_proto = new CommunicationByteData();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.cmd = proto.Cmd;
        // Byte-typed length caps the payload at 255; for example a length of 12 produces a 12-byte
        // array filled from the first 12 list entries.
        byte length = proto.ByteDataListLen;
        s0_proto.data = new byte[length];
        for (int i = 0; i < length; i++)
        {
            s0_proto.data[i] = proto.ByteDataList[i];
        }

        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Returns the NTP server address to the robot. Unlike the other relays it is sent under
    /// S0ProtoDef.NtpServerIpAck rather than ServerToExt.
    /// </summary>
    private void S1_NtpServerIp(object header, object body)
    {
        var proto = new S1BattleProto2022RobotNtpServerIpAck();
        NtpServerIpAck s0_proto = new NtpServerIpAck();
        proto.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        s0_proto.IP = proto.IP;

        S1ProtoHeader s1_header = header as S1ProtoHeader;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.NtpServerIpAck, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, 1, 0);
    }

    /// <summary>
    /// Turns an S1 module-life query into an S0 CMD_MoudleLifeReq. None of the unpacked fields are
    /// copied into the S0 body; the S1 proto supplies only the routing.
    /// </summary>
    private void S1_S1BattleProto2022RobotMoudleLife(S1ProtoHeader header, ByteBuffer body)
    {
        var proto = new S1BattleProto2022RobotMoudleLife();
        RobotMoudleLife s0_proto = new RobotMoudleLife();
        proto.UnPack(header, body);
        // The body carries a zero-filled 256-byte buffer as its data.
        s0_proto.data = new byte[256];

        var s1_header = header;
        // ModuleType and ModuleId from the S1 proto replace the fixed 1, 0 pair, so the request
        // goes to the module named in the query.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CMD_MoudleLifeReq,
            s0_proto, SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, s1_header.ackType, proto.ModuleType, proto.ModuleId);
    }

    /// <summary>
    /// Sends an ArmorLifeNewReq whose body is a default RobotArmorLife; only ModuleType and
    /// ModuleId from the unpacked S1 proto are used, to address the armor module.
    /// </summary>
    private void S1_S1BattleProto2023RobotArmorLife(S1ProtoHeader header, ByteBuffer body)
    {
        var proto = new S1BattleProto2023RobotArmorLife();
        RobotArmorLife s0_proto = new RobotArmorLife();
        proto.UnPack(header, body);
        var s1_header = header;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ArmorLifeNewReq,
            s0_proto, SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, s1_header.ackType, proto.ModuleType, proto.ModuleId);
    }

    /// <summary>
    /// Converts a dart target control command from S1 into the S0 BaseRobotDartTargetCtrl message
    /// and stamps it with the local send time.
    /// </summary>
    private void S1_S1BattleProto2022BaseDartTargetControl(S1ProtoHeader header, ByteBuffer body)
    {
        var proto = new S1BattleProto2022BaseDartTargetControl();
        baseDartTargetControl s0_proto = new baseDartTargetControl();
        // The timestamp is taken before UnPack, so it reflects the moment this handler started.
        s0_proto.timestamp = (ulong)Common.GetCurrTimeStamp(1); //毫秒级时间戳
        proto.UnPack(header, body);
        var s1_header = header;
        s0_proto.cmd = proto.Cmd;
        s0_proto.position = proto.Position;
        // Like the module-life request, the message is routed by the S1 proto's ModuleType and
        // ModuleID instead of the fixed 1, 0.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BaseRobotDartTargetCtrl, s0_proto,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, s1_header.ackType, proto.ModuleType, proto.ModuleID);
    }

    // ********************  S0 V3  ********************

    private void S0V3_MoudleLife(object header, object body)
    {
        // The direct cast throws InvalidCastException if the decoded body is not a
        // RobotMoudleLife, while the as cast on the header yields null on mismatch.
        var s0_proto = (RobotMoudleLife)body;
        var s1_proto = new S1BattleProto2022RobotMoudleLife();
        var header_v3 = header as ProtoV3Header;
        // The raw status bytes are decoded with the platform default encoding.
        s1_proto.status = System.Text.Encoding.Default.GetString(s0_proto.data);
        // Trim removes NUL padding at both ends: bytes "OK" followed by zeros become "OK", and an
        // all-zero buffer becomes an empty string.
        s1_proto.status = s1_proto.status.Trim('\0');
        // Sender id and type come from the V3 header, so the server learns which module answered.
        s1_proto.AckModuleId = header_v3.sender.id;
        s1_proto.AckModuleType = header_v3.sender.type;
        // Sent under the router robot-status command id rather than a dedicated S1ProtoDef id.
        AdapterSvrMgr.Instance.SendS1Proto(this, (int)ProtoCmd.ECMD_Router_CMD_Robot_Status,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Converts the S0 V3 acknowledgement of a dart target command into the S1 ack, carrying the
    /// error code, both timestamps, the command and the acknowledging module's id and type.
    /// </summary>
    private void S0V3_BaseRobotDartTargetCtrlAck(object header, object body)
    {
        var s0_proto = (baseDartTargetControlAck)body;
        var s1_proto = new S1BattleProto2022BaseDartTargetControlAck();
        s1_proto.Errorcode = s0_proto.errorcode;
        var header_v3 = header as ProtoV3Header;
        s1_proto.ModuleID = header_v3.sender.id;
        s1_proto.ModuleType = header_v3.sender.type;
        s1_proto.RecvTimestamp = s0_proto.recv_timestamp;
        s1_proto.SendTimestamp = s0_proto.send_timestamp;
        s1_proto.Cmd = s0_proto.cmd;
        // The V1 handler below sends the same S1 proto id, so the server gets one message type
        // whichever header version the robot uses.
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022BaseDartTargetControlAck,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// V1 counterpart of the dart target acknowledgement; the module identity comes from a
    /// ProtoV1Header sender.
    /// </summary>
    private void S0V1_BaseRobotDartTargetCtrlAck(object header, object body)
    {
        var s0_proto = (baseDartTargetControlAck)body;
        var s1_proto = new S1BattleProto2022BaseDartTargetControlAck();
        s1_proto.Errorcode = s0_proto.errorcode;
        var header_v1 = header as ProtoV1Header;
        s1_proto.RecvTimestamp = s0_proto.recv_timestamp;
        s1_proto.SendTimestamp = s0_proto.send_timestamp;
        s1_proto.ModuleID = header_v1.sender.id;
        s1_proto.ModuleType = header_v1.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022BaseDartTargetControlAck,
            s1_proto, SendProtoType.esp_To_Server);
    }

    // 学生机串口信息
    private void S0V1_StudentSerialPortInfos(object header, object body)
    {
        // Maps the student machine's serial link report to S1: type and delay copy over as they
        // are.
        var s0_proto = (StudentSerialPortInfos)body;
        var s1_proto = new S1ProtoRobotStudentSerialPortInfos();
        s1_proto.other_type = s0_proto.type;
        // Loss is scaled by 0.01 and truncated toward zero by the ushort cast: a loss of 250
        // becomes 2.5 and is sent as 2, and anything below 100 becomes 0.
        s1_proto.other_PLR = (ushort)(s0_proto.loss * 0.01);
        s1_proto.other_delay = s0_proto.delay;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoRobotStudentSerialPortInfos,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards the outpost's over-current and over-speed-gap error flags to the server.
    /// </summary>
    private void S0V1_OutPostStatus(object header, object body)
    {
        var s0_proto = (OutPostStatus)body;
        var s1_proto = new S1BattleProto2023_OutPostStatus();
        s1_proto.error_over_current = s0_proto.error_over_current;
        s1_proto.error_over_speedgap = s0_proto.error_over_speedgap;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023_OutPostStatus,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Handles a robot login-type report. It always records the receive time and logs login info,
    /// and only in one case resets the sequence filters.
    /// </summary>
    private void S0V1_RobotLoginTypeClearFilter(object header, object body)
    {
        var header_v1 = header as ProtoV1Header;
        // The header is read for logging before anything else, so a header that is not a
        // ProtoV1Header fails here with a null dereference.
        Logger.LogInfo($"[SEQUENCE BITARRAY][CLEAR] Recv Proto Ip_hash:{m_data.m_ip_hash}, uid:{m_data.m_uid} robotid:{header_v1.robot.id} robottype:{header_v1.robot.type}");
        Console.WriteLine($"[SEQUENCE BITARRAY][CLEAR] Recv Proto Ip_hash:{m_data.m_ip_hash}, uid:{m_data.m_uid} robotid:{header_v1.robot.id} robottype:{header_v1.robot.type}");

        // Stored under a fixed key, so each report overwrites the previous time rather than adding
        // an entry.
        m_last_login_info_dic["recv_robot_logintype"] = DateTime.Now;
        LogRobotLoginInfo();
        var s0_proto = (RobotLoginType)body;
        // Both conditions must hold: loginType equal to 1, and AdapterSvrMgr reporting
        // redundant-link support for this robot type. Any other login type leaves the filters
        // untouched.
        if (s0_proto.loginType == 1 && AdapterSvrMgr.Instance.IsSupportRedundantLink(header_v1.robot.type))
        {
            // Drops every stored sequence filter at once, so the next sequences are tracked from
            // an empty dictionary.
            m_seqfilters_dic.Clear();
            Logger.LogInfo($"[SEQUENCE BITARRAY][CLEAR] SUCCESS Ip_hash:{m_data.m_ip_hash}, uid:{m_data.m_uid} robotid:{header_v1.robot.id} robottype:{header_v1.robot.type}");
            Console.WriteLine($"[SEQUENCE BITARRAY][CLEAR] SUCCESS Ip_hash:{m_data.m_ip_hash}, uid:{m_data.m_uid} robotid:{header_v1.robot.id} robottype:{header_v1.robot.type}");
        }
    }

    /// <summary>
    /// Forwards the armor light monitoring snapshot to the server as the 2024 S1 proto; each
    /// snake_case S0 field maps to the S1 property of the same name with a leading capital.
    /// </summary>
    private void S0V1_ArmorLightInfoWatch(object header, object body)
    {
        var s0_proto = (ArmorLightInfoWatch)body;
        var s1_proto = new S1BattleProto2024ArmorLightInfoWatch();
        s1_proto.ServerLightmask = s0_proto.server_lightmask;
        s1_proto.RobotLightmask = s0_proto.robot_lightmask;
        s1_proto.CurHP = s0_proto.curHP;
        s1_proto.Armor_ctr_light_enable = s0_proto.armor_ctr_light_enable;
        s1_proto.Armor_ctr_light_cnt = s0_proto.armor_ctr_light_cnt;
        s1_proto.Armor_monitor_change = s0_proto.armor_monitor_change;
        s1_proto.Armor_monitor_enable = s0_proto.armor_monitor_enable;
        s1_proto.Robot_use_light_priority = s0_proto.robot_use_light_priority;
        s1_proto.Armor_use_func = s0_proto.armor_use_func;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2024ArmorLightInfoWatch,
            s1_proto, SendProtoType.esp_To_Server);
    }

    // 装甲模组信息
    private void S0V3_RobotArmorLife(object header, object body)
    {
        // V3 armor module report: module id, target MCU, versions, error code and bullet and golf
        // counts are copied, and the acknowledging sender is taken from the V3 header.
        var s0_proto = (RobotArmorLife)body;
        var s1_proto = new S1BattleProto2023RobotArmorLife();
        var header_v3 = header as ProtoV3Header;
        // ModuleId comes from the body's ID, while AckModuleId comes from the header sender; the
        // two can differ.
        s1_proto.ModuleId = s0_proto.ID;
        s1_proto.TargetMcu = s0_proto.target_mcu;
        s1_proto.AckModuleId = header_v3.sender.id;
        s1_proto.AckModuleType = header_v3.sender.type;
        s1_proto.PeriphVersion = s0_proto.periph_version;
        s1_proto.SensorVersion = s0_proto.sensor_version;
        s1_proto.ErrorCode = s0_proto.error_code;
        s1_proto.BulletCount = s0_proto.bullet_count;
        s1_proto.GolfCount = s0_proto.golf_count;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023RobotArmorLife,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Answers a time sync request by echoing the client's t1 and filling t2 and t3 from the local
    /// clock.
    /// </summary>
    private void S0V3NtpTimeReq(object header, object body)
    {
        var s0_proto = (NtpTimeReq)body;
        NtpTimeAck newNtpTimeAck = new NtpTimeAck();
        // Echoing t1 unchanged lets the requester match this answer to its request.
        newNtpTimeAck.t1 = s0_proto.t1;
        // t2 and t3 are read by two consecutive calls, so the gap between them is only the time
        // between those calls.
        newNtpTimeAck.t2 = (ulong)Common.GetCurrTimeStamp(1);
        newNtpTimeAck.t3 = (ulong)Common.GetCurrTimeStamp(1);
        // Unlike the other replies here, this one uses the V3 decoder with a fixed ackType of 1
        // rather than an incoming header's value.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.NtpTimeAck,
            newNtpTimeAck, SendProtoType.esp_To_Client, DecoderSelecType.V3_Decoder, 1, 1, 0);
    }

    /// <summary>
    /// Forwards an HMS key/value pair with its timestamp to the server.
    /// </summary>
    private void S0V3_HMSPushData(object header, object body)
    {
        var s0_proto = (HMSPushData)body;
        var s1_proto = new S1ProtoRobotHMSPushData();
        // The key bytes are decoded with the platform default encoding, and no NUL trimming is
        // applied, unlike the module-life status.
        s1_proto.key = System.Text.Encoding.Default.GetString(s0_proto.key);
        s1_proto.value = s0_proto.value;
        s1_proto.timestamp = (long)s0_proto.timeStamp;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoRobotHMSPushData,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// V1 counterpart of the module-life reply: identical decoding and trimming, with sender id and
    /// type read from a ProtoV1Header.
    /// </summary>
    private void S0V1_MoudleLife(object header, object body)
    {
        var s0_proto = (RobotMoudleLife)body;
        var s1_proto = new S1BattleProto2022RobotMoudleLife();
        var header_v1 = header as ProtoV1Header;
        // Decoded as in the V3 handler, so both header versions produce the same status string for
        // the same bytes.
        s1_proto.status = System.Text.Encoding.Default.GetString(s0_proto.data);
        s1_proto.status = s1_proto.status.Trim('\0');
        s1_proto.AckModuleId = header_v1.sender.id;
        s1_proto.AckModuleType = header_v1.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, (int)ProtoCmd.ECMD_Router_CMD_Robot_Status,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// V1 counterpart of the armor module report; fields are copied exactly as in the V3 handler,
    /// with the sender taken from a ProtoV1Header.
    /// </summary>
    private void S0V1_RobotArmorLife(object header, object body)
    {
        var s0_proto = (RobotArmorLife)body;
        var s1_proto = new S1BattleProto2023RobotArmorLife();
        var header_v1 = header as ProtoV1Header;
        s1_proto.ModuleId = s0_proto.ID;
        s1_proto.TargetMcu = s0_proto.target_mcu;
        s1_proto.AckModuleId = header_v1.sender.id;
        s1_proto.AckModuleType = header_v1.sender.type;
        s1_proto.PeriphVersion = s0_proto.periph_version;
        s1_proto.SensorVersion = s0_proto.sensor_version;
        s1_proto.ErrorCode = s0_proto.error_code;
        s1_proto.BulletCount = s0_proto.bullet_count;
        s1_proto.GolfCount = s0_proto.golf_count;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023RobotArmorLife,
            s1_proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Acknowledges a base device control command to the server. The body is not read; only the
    /// sender's type and id from the V1 header are forwarded.
    /// </summary>
    private void S0V1_BaseRobotDevCtrAck(object header, object body)
    {
        var s1_proto = new S1BattleProto2022RobotBaseDevCtlCmdAck();
        var header_v1 = header as ProtoV1Header;
        // The ack carries no payload of its own, so placeholder is set to 0 explicitly.
        s1_proto.placeholder = 0;
        s1_proto.ModuleType = header_v1.sender.type;
        s1_proto.ModuleID = header_v1.sender.id;
        AdapterSvrMgr.Instance.SendS1Proto(this, (int)ProtoCmd.EV_CMD_Base_Dev_Ctrl_Ack,
            s1_proto, SendProtoType.esp_To_Server);
    }
}
