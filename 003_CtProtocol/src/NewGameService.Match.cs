/*
 * Sets up and runs the match inside the game service. InitMatch starts the shared timer manager
 * and the MySQL sync service and exposes the sync service to Lua as g_mysql_sync. It then builds a
 * GeneralMatch and a Room from Scene.lua and Room.lua in Lua/<g_curr_match>, initialises both, and
 * registers the event handlers. Session events keep m_session_users in step with the match's Enter
 * and Leave. Client GM-command packets are split into command and argument, reposted as GM events
 * and queued on the match; every other packet goes to the scene and then the room. Each frame
 * updates the scene and then the room, and ReleaseMatch tears them down in reverse.
 */
using CourseMatchServer;
using System;
using System.Collections.Generic;
using System.IO;

// 游戏服务的比赛部分：比赛、房间、脚本、玩家、计时器、GM命令、MySQL同步
public partial class NewGameService
{
    public Match m_match;
    public Room m_room;
    public MySqlSyncService m_mysql_sync;
    // 脚本的计时器：InitMatch在启动线程，Update在游戏服务线程，所以用共享的
    public TimerMgrShared m_timer_mgr = new TimerMgrShared();
    /// <summary>
    /// Maps each network session id to its User; AddSession refuses a second entry for the same id,
    /// so Enter runs once per session.
    /// </summary>
    public Dictionary<int, User> m_session_users = new Dictionary<int, User>();

    // 创建比赛和房间，加载 Lua/<match>/ 下的脚本（Scene.lua, Room.lua）
    public void InitMatch()
    {
        m_timer_mgr.Init();

        // 未启用时同步服务自己丢弃脚本的SQL
        m_mysql_sync = new MySqlSyncService();
        m_mysql_sync.Init();
        // Set before either LoadScript call, so the global already exists while Scene.lua and
        // Room.lua load and initialise.
        GSScriptMgr.Instance.m_lua["g_mysql_sync"] = m_mysql_sync;

        m_match = new GeneralMatch();
        m_room = new Room();

        string folder = Path.Combine("Lua", Common.g_curr_match);
        m_match.LoadScript(Path.Combine(folder, "Scene.lua"));
        m_room.LoadScript(Path.Combine(folder, "Room.lua"));

        // Both scripts are loaded before either init runs, so each init can see the other script's
        // definitions.
        m_match.Scene_Init();
        m_room.Room_Init();

        AddEvent((int)NewEventDef.ToGameSvr_AddSession, new Action<ToGameSvr_AddSessionEvent>(OnMatch_AddSession));
        AddEvent((int)NewEventDef.ToGameSvr_RemoveSession, new Action<ToGameSvr_RemoveSessionEvent>(OnMatch_RemoveSession));
        AddEvent((int)NewEventDef.ToGameSvr_RecvProto, new Action<ToGameSvr_RecvProtoEvent>(OnMatch_RecvProto));
        AddEvent((int)NewEventDef.ToGameSvr_GMCommand, new Action<ToGameSvr_GMCommandEvent>(OnMatch_GMCommand));
        AddEvent((int)e_Script_Event.Event_Battle_CreatePlayer, new Action<ToScript_CreatePlayer_Event>(OnScript_CreatePlayer));
        AddEvent((int)e_Script_Event.Event_Battle_GMCommand, new Action<ToScript_GMCommand_Event>(OnScript_GMCommand));
    }

    // 每帧：场景（玩家、计时器、GM命令、脚本），再房间
    public void UpdateMatch()
    {
        m_match.Scene_Update();
        m_room.Room_Update();
    }

    public void ReleaseMatch()
    {
        // Room is released before the scene, the reverse of init, and the sync service is shut
        // down only after both scripts have been released.
        m_room.Room_Release();
        m_match.Scene_Release();
        m_mysql_sync.Shutdown();
    }

    private void OnMatch_AddSession(ToGameSvr_AddSessionEvent ev)
    {
        // A repeated AddSession for a known session is ignored, and the existing User is kept.
        if (m_session_users.ContainsKey(ev.network_session))
        {
            return;
        }
        User u = new User(ev.network_session);
        m_session_users.Add(ev.network_session, u);
        m_match.Enter(u);
    }

    private void OnMatch_RemoveSession(ToGameSvr_RemoveSessionEvent ev)
    {
        User u;
        // A remove for an unknown session does nothing, so Leave is never called twice for one
        // session.
        if (m_session_users.TryGetValue(ev.network_session, out u))
        {
            m_session_users.Remove(ev.network_session);
            m_match.Leave(u);
        }
    }

    private void OnMatch_RecvProto(ToGameSvr_RecvProtoEvent ev)
    {
        User u;
        // If the session is unknown, u stays null, and that null user is still handed to the GM
        // event or to scene and room.
        m_session_users.TryGetValue(ev.network_session, out u);

        // 客户端的GM命令 "命令 参数"，交给比赛排队
        S1ProtoHeader header = ev.s1cheader as S1ProtoHeader;
        S1BattleProto2022ClientGMCommand gm = new S1BattleProto2022ClientGMCommand();
        // The body must be at least gm.GetSize() bytes before it is unpacked; a shorter GM packet
        // falls through to the normal scene and room dispatch.
        if (header != null && header.protoID == S1ProtoDef.ID_S1BattleProto2022ClientGMCommand && ((byte[])ev.s1cbody).Length >= gm.GetSize())
        {
            gm.UnPack(header, new ByteBuffer((byte[])ev.s1cbody));
            // Splits only at the first space, so "setlevel 3 5" gives command "setlevel" and pars0
            // "3 5", while "reset" gives pars0 "".
            string[] parts = gm.cmd.Split(new char[] { ' ' }, 2);
            ToGameSvr_GMCommandEvent gmEvt = new ToGameSvr_GMCommandEvent();
            gmEvt.command = parts[0];
            gmEvt.pars0 = parts.Length > 1 ? parts[1] : "";
            gmEvt.user = u;
            PostEvent(-1, gmEvt);
            return;
        }

        // Non-GM packets go to the scene script first and then to the room script, both with the
        // same user.
        m_match.Scene_ProcessPaacket(u, ev);
        m_room.Room_ProcessPaacket(u, ev);
    }

    private void OnMatch_GMCommand(ToGameSvr_GMCommandEvent ev)
    {
        // Commands are only queued here; the match works through m_commands during its own
        // Scene_Update.
        m_match.m_commands.Enqueue(ev);
    }

    private void OnScript_CreatePlayer(ToScript_CreatePlayer_Event ev)
    {
        m_match.Scene_ProcessEvent(ev.id, ev.user);
    }

    private void OnScript_GMCommand(ToScript_GMCommand_Event ev)
    {
        m_match.Scene_ProcessEvent(ev.id, ev.command, ev.pars, ev.user);
    }
}
