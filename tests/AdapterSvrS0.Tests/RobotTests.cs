using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using StackExchange.Redis;
using Xunit;

/// <summary>
/// Plays S0 robots (0x5A frames with CRC8 + CRC16) against the adapter, with the fixture's listener
/// as SelvaVel's side.
/// </summary>
[Collection("Adapter")]
public class RobotTests
{
    readonly AdapterFixture f;
    public RobotTests(AdapterFixture fixture) { f = fixture; }

    // V1 header (15 bytes): flag, datalen|version<<12, crc8 of the first 3 bytes, robot type/id,
    // receiver type/id, sender type/id, seqnum, encrypt|ack<<5|pack<<7, proto id.
    static byte[] V1(byte robotType, byte robotId, ushort seq, int protoDefId, byte[] body, bool badCrc16 = false)
    {
        var h = new byte[15];
        h[0] = 0x5A;
        BitConverter.GetBytes((ushort)(body.Length & 0xFFF)).CopyTo(h, 1);
        h[3] = CRCCheck.GetCRC8(h, 0, 3);
        h[4] = robotType; h[5] = robotId;
        h[8] = 1; // sender: robot main module
        BitConverter.GetBytes(seq).CopyTo(h, 10);
        BitConverter.GetBytes((ushort)RobotProtoIDConvertor.GetRobotCmdID(protoDefId)).CopyTo(h, 13);
        return WithCrc16(h.Concat(body).ToArray(), badCrc16);
    }

    // V3 header (14 bytes): flag, datalen, seqnum, robot, receiver, sender, proto id, crc8 of the 13 before.
    static byte[] V3(byte robotType, byte robotId, ushort seq, int protoDefId, byte[] body)
    {
        var h = new byte[14];
        h[0] = 0x5A;
        BitConverter.GetBytes((ushort)body.Length).CopyTo(h, 1);
        BitConverter.GetBytes(seq).CopyTo(h, 3);
        h[5] = robotType; h[6] = robotId;
        h[9] = 1;
        BitConverter.GetBytes((ushort)RobotProtoIDConvertor.GetRobotCmdID(protoDefId)).CopyTo(h, 11);
        h[13] = CRCCheck.GetCRC8(h, 0, 13);
        return WithCrc16(h.Concat(body).ToArray(), false);
    }

    static byte[] WithCrc16(byte[] frame, bool bad)
    {
        ushort crc = CRCCheck.GetCRC16(frame, 0, frame.Length);
        return frame.Concat(BitConverter.GetBytes((ushort)(bad ? ~crc : crc))).ToArray();
    }

    // A robot on 15861 with its link to the server open.
    (TcpClient robot, NetworkStream server) Connect()
    {
        var before = AdapterSvrMgr.Instance.m_translators.Keys.ToArray();
        var robot = new TcpClient("127.0.0.1", 15861);
        Assert.True(f.Accepted.TryTake(out var serverSide, 5000));
        Wire.WaitFor(() => AdapterSvrMgr.Instance.m_translators.Keys.Except(before).Any());
        return (robot, serverSide.GetStream());
    }

    // V1 login: the server gets the S1 login and answers success, or the given result.
    static void Login(NetworkStream robot, NetworkStream server, byte type, byte id, e_LoginAck_ResultType result = e_LoginAck_ResultType.elrt_成功)
    {
        var req = new byte[8];
        BitConverter.GetBytes(0x11223344u).CopyTo(req, 0);
        robot.Write(V1(type, id, 1, S0ProtoDef.RobotLoginReq, req));
        var (h, body) = Wire.ReadS1(server);
        Assert.Equal(S1ProtoDef.ID_S1ProtoLoginReq, h.protoID);
        var login = (S1ProtoLoginReq)new S1ProtoLoginReq().UnPack(h, body);
        Assert.Equal($"s0unit_robot_{id}_{type}", login.account);
        Assert.Equal(0x11223344, login.hash);

        server.Write(Wire.S1Frame(S1ProtoDef.ID_S1ProtoLoginAck, new S1ProtoLoginAck() { resultID = result }));
    }

    // The robot's V1 frame: its command id and its body.
    static (int cmd, byte[] body) ReadV1(NetworkStream robot)
    {
        var h = Wire.ReadExactly(robot, 15);
        int len = BitConverter.ToUInt16(h, 1) & 0xFFF;
        return (BitConverter.ToUInt16(h, 13), Wire.ReadExactly(robot, len + 2).Take(len).ToArray());
    }

    [Fact]
    public void RobotV1AndV3TcpFramesReachServerAsS1AndTheAnswerComesBackAsS0Frame()
    {
        var (robot, server) = Connect();
        using (robot)
        {
            var rs = robot.GetStream();
            Login(rs, server, 3, 2);

            // The login answer reaches the robot as a V1 RobotLoginAck frame.
            var h = Wire.ReadExactly(rs, 15);
            Assert.Equal(0x5A, h[0]);
            Assert.Equal(CRCCheck.GetCRC8(h, 0, 3), h[3]);
            int len = BitConverter.ToUInt16(h, 1) & 0xFFF;
            Assert.Equal(RobotProtoIDConvertor.GetRobotCmdID(S0ProtoDef.RobotLoginAck), BitConverter.ToUInt16(h, 13));
            var rest = Wire.ReadExactly(rs, len + 2);
            var frame = h.Concat(rest.Take(len)).ToArray();
            Assert.Equal(CRCCheck.GetCRC16(frame, 0, frame.Length), BitConverter.ToUInt16(rest, len));
            Assert.Equal(0u, BitConverter.ToUInt32(rest, 0));

            // The buff zone status reaches the robot with two zones to a byte: F1 on 1 with info 1, F2 on 1 with info 2.
            server.Write(Wire.S1Frame(S1ProtoDef.ID_S1BattleProto2022StuICRABuffDebuffZoneStatus, new ProtocolDefine.S1BattleProto2022StuICRABuffDebuffZoneStatus()
                { cmd = 5, F1Status = 1, F1StatusInfo = 1, F2Status = 1, F2StatusInfo = 2, F6Status = 1 }));
            var (cmd, zones) = ReadV1(rs);
            Assert.Equal(RobotProtoIDConvertor.GetRobotCmdID(S0ProtoDef.ServerToExt), cmd);
            Assert.Equal(new byte[] { 5, 0, 0x53, 0, 0x10 }, zones);

            // V3: the checkin timestamp read of a robot goes to the server as S1 RobotCheckinTimestamp.
            var stamp = new byte[9];
            BitConverter.GetBytes(0xA5A5u).CopyTo(stamp, 0);
            stamp[4] = 3;
            BitConverter.GetBytes(1234u).CopyTo(stamp, 5);
            rs.Write(V3(3, 2, 9, S0ProtoDef.CMD_MARK_DATE_RSP, stamp));
            var (sh, sb) = Wire.ReadS1(server);
            Assert.Equal(S1ProtoDef.ID_S1BattleProto2022RobotCheckinTimestamp, sh.protoID);
            var ts = (S1BattleProto2022RobotCheckinTimestamp)new S1BattleProto2022RobotCheckinTimestamp().UnPack(sh, sb);
            Assert.Equal((0xA5A5u, 3, 1234u), (ts.magic, (int)ts.data_ver, ts.timestamp));

            // V3: an armor module's life record goes to the server as S1 RobotArmorLife, acked by its sender.
            rs.Write(V3(3, 2, 10, S0ProtoDef.ArmorLifeNewResult, ProtoManager.StructToBytes(new RobotArmorLife() { ID = 4, bullet_count = 17 })));
            (sh, sb) = Wire.ReadS1(server);
            Assert.Equal(S1ProtoDef.ID_S1BattleProto2023RobotArmorLife, sh.protoID);
            var life = (S1Battle.S1BattleProto2023RobotArmorLife)new S1Battle.S1BattleProto2023RobotArmorLife().UnPack(sh, sb);
            Assert.Equal((4, 1, 17u), ((int)life.ModuleId, (int)life.AckModuleType, life.BulletCount));
        }
    }

    [Fact]
    public void SamePacketOverUdpWifiIsADuplicateAndLinkFiguresReachRedis()
    {
        var redis = ConnectionMultiplexer.Connect("127.0.0.1:6379").GetDatabase();
        redis.HashDelete("robomaster", new RedisValue[] { "3_1_wifi_uplink_speed", "3_1_wifi_uplink_PLR" });
        var (robot, server) = Connect();
        using (robot)
        using (var wifi = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            var rs = robot.GetStream();
            Login(rs, server, 1, 3);
            Wire.ReadExactly(rs, 15 + 4 + 2); // the login answer

            // Network status of the robot (wifi and video loss), once over TCP and the same packet over wifi.
            var status = V1(1, 3, 50, S0ProtoDef.RobotNetworkStatus_Rsp, new byte[] { 7, 0, 8, 0 });
            rs.Write(status);
            var (h, b) = Wire.ReadS1(server);
            Assert.Equal(S1ProtoDef.ID_S1ProtoRobotNetworkStatusAck, h.protoID);
            var wifiAdapter = new IPEndPoint(IPAddress.Loopback, 62101);
            wifi.Send(status, status.Length, wifiAdapter);

            // The next packet over wifi is new: it is the next thing the server gets.
            var next = V1(1, 3, 51, S0ProtoDef.RobotNetworkStatus_Rsp, new byte[] { 9, 0, 10, 0 });
            wifi.Send(next, next.Length, wifiAdapter);
            (h, b) = Wire.ReadS1(server);
            var ack = (S1ProtoRobotNetworkStatusAck)new S1ProtoRobotNetworkStatusAck().UnPack(h, b);
            Assert.Equal((9, 10), ((int)ack.wifi_downlink_PLR, (int)ack.vt_downlink_PLR));

            // Each second the robot's link figures are written to Redis (hash robomaster; id 3, type 1).
            Wire.WaitFor(() => (long)redis.HashGet("robomaster", "3_1_wifi_uplink_speed") > 0);
            Assert.True(redis.HashExists("robomaster", "3_1_wifi_uplink_PLR"));
        }
    }

    [Fact]
    public void LoginRefusedByServerIsReportedToTheRobot()
    {
        var (robot, server) = Connect();
        using (robot)
        {
            Login(robot.GetStream(), server, 3, 5, e_LoginAck_ResultType.elrt_已经登录);
            var (cmd, body) = ReadV1(robot.GetStream());
            Assert.Equal(RobotProtoIDConvertor.GetRobotCmdID(S0ProtoDef.RobotLoginAck), cmd);
            Assert.Equal((uint)RobotLoginResult.LOGIN_ALREADY_EXISTS, BitConverter.ToUInt32(body, 0));
        }
    }

    [Fact]
    public void FrameWithBadCrcIsDropped()
    {
        var (robot, server) = Connect();
        using (robot)
        {
            var req = new byte[8];
            robot.GetStream().Write(V1(3, 102, 1, S0ProtoDef.RobotLoginReq, req, badCrc16: true));
            server.ReadTimeout = 1000;
            Assert.Throws<IOException>(() => server.Read(new byte[1], 0, 1));
        }
    }
}
