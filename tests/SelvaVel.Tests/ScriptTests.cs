/*
 * Exercises the match scripts through a running server: each test starts a ScriptServer from an
 * argument string, sometimes with a setup callback that edits the script folder first, then checks
 * the server's log lines with WaitLine and the scene script's replies over the S1 TCP session.
 * Send frames every request as a packed S1 header followed by the packed body. Ask builds on Send:
 * it sends a heartbeat and reads back one framed game status. The collection attribute puts these
 * tests in one xUnit collection, so they do not run in parallel with each other.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtocolDefine;
using TeaEncryptorDll;
using Xunit;

// The match scripts shipped beside the program (Lua/S0Scene0), run by the server from its start.
[Collection("SelvaVel server")]
public class ScriptTests
{
    /// <summary>
    /// The body is packed into its own buffer first, so its byte count is known before the header
    /// that carries it as dataLen is written.
    /// </summary>
    private static void Send(NetworkStream s, ushort id, S1ProtoBase body)
    {
        ByteBuffer b = new ByteBuffer();
        body.Pack(b);
        byte[] data = b.ToBytes();
        ByteBuffer frame = new ByteBuffer();
        new S1ProtoHeader { protoID = id, dataLen = (uint)data.Length }.Pack(frame);
        frame.WriteBytes(data);
        s.Write(frame.ToBytes());
    }

    // A heartbeat to the server and the scene script's answer: the game status with the room's time left.
    private static S1BattleProto2022StuGameStatus Ask(TcpClient c)
    {
        NetworkStream s = c.GetStream();
        Send(s, S1ProtoDef.ID_S1ProtoHeartBeatReq, new S1ProtoHeartBeatReq());
        // With a 10 s receive timeout, a reply that never comes makes the read throw instead of
        // hanging the test.
        c.ReceiveTimeout = 10000;
        // The code reads the S1 header as exactly 12 bytes and takes dataLen from it to size the
        // body read that follows.
        byte[] head = new byte[12];
        s.ReadExactly(head);
        S1ProtoHeader h = new S1ProtoHeader();
        h.UnPack(null, new ByteBuffer(head));
        Assert.Equal(S1ProtoDef.ID_S1BattleProto2022StuGameStatus, h.protoID);
        byte[] body = new byte[h.dataLen];
        s.ReadExactly(body);
        S1BattleProto2022StuGameStatus st = new S1BattleProto2022StuGameStatus();
        st.UnPack(h, new ByteBuffer(body));
        // The status echoes the command it answers in cmd, which ties this reply to the heartbeat
        // just sent.
        Assert.Equal(S1ProtoDef.ID_S1ProtoHeartBeatReq, st.cmd);
        return st;
    }

    /// <summary>
    /// The client's entry is logged with its user id, and that same id must appear in the leave
    /// line once the client closes.
    /// </summary>
    [Fact]
    public void ClientEntersIsAnsweredAndLeaves_RoomCountsDown()
    {
        using (ScriptServer svr = new ScriptServer("svr:ScriptRoom match:S0Scene0 countdown1:30"))
        {
            string uid;
            using (TcpClient c = svr.ConnectS1())
            {
                string enter = svr.WaitLine("Room user enter ");
                // The id is everything after "enter "; the 6 skips that word and its space.
                uid = enter.Substring(enter.IndexOf("enter ") + 6);

                S1BattleProto2022StuGameStatus first = Ask(c);
                Assert.Equal(1, first.GameStatus);
                Assert.InRange(first.RemainTime, 1, 30);
                // Sleeping a little over two seconds lets at least one whole second pass even if
                // the first reading came just after a tick, so RemainTime must have dropped by at
                // least 1.
                Thread.Sleep(2100);
                Assert.InRange(Ask(c).RemainTime, 1, first.RemainTime - 1);

                S1BattleProto2022ClientGMCommand gm = new S1BattleProto2022ClientGMCommand { cmd = "kick 7" };
                // len is a byte, so the command must stay under 256 characters.
                gm.len = (byte)gm.cmd.Length;
                Send(c.GetStream(), S1ProtoDef.ID_S1BattleProto2022ClientGMCommand, gm);
                svr.WaitLine("GM command kick 7");
            }
            // By this point the using block has closed the client, so the server must log the
            // leave with the id read at entry.
            svr.WaitLine("Room user leave " + uid);
        }
    }

    /// <summary>
    /// A viewer on the S0 client port gets a ServerStatusNotify about each second; the test checks
    /// that the 20 heartbeats show up as received packets along with the room's state and time.
    /// </summary>
    [Fact]
    public void ServerStatusEachSecondToS0Session_RoomTimeAndPacketsReceived()
    {
        using (ScriptServer svr = new ScriptServer("svr:ServerStatus match:S0Scene0 countdown1:30"))
        using (TcpClient c = svr.ConnectS1())
        using (TcpClient viewer = new TcpClient("127.0.0.1", Common.S0_TCP_PORT_CLIENT))
        {
            viewer.ReceiveTimeout = 5000;
            NetworkStream v = viewer.GetStream();
            // The first notify is read and dropped, so the two notifies counted below come after
            // the heartbeats start.
            ServerFixture.ReadS0<ServerStatusNotify>(v, (ushort)S0ProtoDef.ServerStatusNotify);
            S1BattleProto2022StuGameStatus st = null;
            for (int i = 0; i < 20; i++)
            {
                st = Ask(c);
            }
            // the 20 packets fall in the next one or two seconds
            ServerStatusNotify next = ServerFixture.ReadS0<ServerStatusNotify>(v, (ushort)S0ProtoDef.ServerStatusNotify);
            ServerStatusNotify last = ServerFixture.ReadS0<ServerStatusNotify>(v, (ushort)S0ProtoDef.ServerStatusNotify);
            // The 20 packets may be split across two reports, so their sum is checked against a
            // range of 20 to 30 rather than one report against 20.
            Assert.InRange(next.qps + last.qps, 20, 30);
            Assert.Equal(2, last.role_count);
            Assert.Equal(st.GameStatus, last.curr_state);
            // The notify can trail the last heartbeat reply by up to two seconds, so time_left may
            // be up to 2 below the last RemainTime.
            Assert.InRange(last.time_left, st.RemainTime - 2, st.RemainTime);
            Assert.True(last.delta_time > 0);
        }
    }

    [Fact]
    public void ScriptsLoadFromDataFileWhenLuaEncrypted()
    {
        // The setup copies the scene scripts into ver/Server/Lua/S0Scene0, encrypts them in place
        // with an empty key and packs them into DataFile.dat, which it then copies next to the
        // server.
        ScriptServer svr = new ScriptServer("match:S0Scene0", "<LuaEncrypted>true</LuaEncrypted>", dir =>
        {
            // The version folder the TEA tool packs: <ver>/Server/Lua/<match>/*.lua -> <ver>/Server/DataFile.dat
            string lua = Path.Combine(dir, "ver", "Server", "Lua", "S0Scene0");
            Directory.CreateDirectory(lua);
            foreach (string f in Directory.GetFiles(Path.Combine(dir, "Lua", "S0Scene0")))
            {
                File.Copy(f, Path.Combine(lua, Path.GetFileName(f)));
            }
            // files is static state on TeaEncryptor, and it is cleared before each encryption pass
            // here.
            TeaEncryptor.files.Clear();
            TeaEncryptor.TeaEncryptAllLuaFiles(Path.GetDirectoryName(lua), "lua", "", null);
            Assert.True(TeaEncryptor.packLuaFilesToDataFile(Path.Combine(dir, "ver"), new string[0]));
            File.Copy(Path.Combine(dir, "ver", "Server", "DataFile.dat"), Path.Combine(dir, "DataFile.dat"));
            // With the plain Lua folder deleted, the data file is the only place the server can
            // load the scripts from.
            Directory.Delete(Path.Combine(dir, "Lua"), true);
        });
        using (svr)
        using (TcpClient c = svr.ConnectS1())
        {
            svr.WaitLine("Room user enter ");
            // Status 1 shows that the scene script loaded from the data file and answered.
            Assert.Equal(1, Ask(c).GameStatus);
        }
    }

    /// <summary>
    /// Scene.lua is cut short so it cannot parse, and Room.lua gets a Room_Init that raises; the
    /// server must log both failures and still accept a client.
    /// </summary>
    [Fact]
    public void ScriptWithSyntaxOrRuntimeErrorIsLoggedAndServerGoesOn()
    {
        using (ScriptServer svr = new ScriptServer("match:S0Scene0", "", dir =>
        {
            File.WriteAllText(Path.Combine(dir, "Lua", "S0Scene0", "Scene.lua"), "function Scene_Init(\n");
            File.AppendAllText(Path.Combine(dir, "Lua", "S0Scene0", "Room.lua"), "\nfunction Room_Init(id) error('room init') end\n");
        }))
        {
            svr.WaitLine("LoadScript exception");
            svr.WaitLine("Call Script Func Room_Init exception");
            using (TcpClient c = svr.ConnectS1())
            {
                svr.WaitLine("Room user enter ");
            }
        }
    }
}
