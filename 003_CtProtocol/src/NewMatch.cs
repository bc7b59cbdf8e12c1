/*
 * Keeps the active match scene and its users, keyed by network session. The constructor makes the
 * new match the static current instance and attaches the add and remove callbacks to the user
 * collection. Each scene update advances the users, then the shared timers, then drains queued GM
 * commands into script events. Enter and Leave check the user's location before changing the
 * collection. The callbacks record the location and tell the current room about scene entry (flag
 * 1) or exit (flag 0).
 */
using System;
using System.Collections.Generic;

public abstract class Match : ScriptObject
{
    /// <summary>
    /// Replaced by each newly constructed match, so the latest instance wins.
    /// </summary>
    private static Match s_curr = null;
    public static Match CurrInstance
    {
        get
        {
            return s_curr;
        }
    }

    public ObjectsMgr<int, User> m_users = new ObjectsMgr<int, User>();
    public Queue<ToGameSvr_GMCommandEvent> m_commands = new Queue<ToGameSvr_GMCommandEvent>();

    public Match()
    {
        s_curr = this;
        // Wired here so every add or remove through Enter or Leave reaches the room notifications
        // below.
        m_users.m_AddCallBack = Objects_User_Add;
        m_users.m_RemoveCallBack = Objects_User_Remove;
    }
    public override void LoadScript(string fullPath, bool isHotFix = false)
    {
        base.LoadScript(fullPath, isHotFix);
    }
    public override void Scene_Init()
    {
        base.Scene_Init();
    }

    public override void Scene_ProcessPaacket(params object[] pars)
    {
        base.Scene_ProcessPaacket(pars);
    }

    public override void Scene_ProcessEvent(params object[] pars)
    {
        base.Scene_ProcessEvent(pars);
    }

    public override void Scene_Release()
    {
        base.Scene_Release();
    }

    public override void Scene_Update()
    {
        // Users and timers advance before GM commands are turned into events, and the base update
        // runs last.
        UpdateUsers();
        UpdateTimers();
        ProcessGMCommand();
        base.Scene_Update();
    }

    private void UpdateUsers()
    {
        m_users.Update();
        m_users.Loop((int k, User u) =>
        {
            u.Update();
        });
    }

    private void UpdateTimers()
    {
        NewGameService.CurrInstance.m_timer_mgr.Update();
    }

    private void ProcessGMCommand()
    {
        // Empties the whole queue in arrival order during one update; with an empty queue nothing
        // is posted.
        while (true)
        {
            if (m_commands.Count == 0)
            {
                break;
            }
            ToGameSvr_GMCommandEvent evt = m_commands.Dequeue();
            ToScript_GMCommand_Event e = new ToScript_GMCommand_Event();
            e.command = evt.command;
            e.pars = evt.pars0;
            e.user = evt.user;
            NewGameService.CurrInstance.PostEvent(-1, e);
        }
    }

    public bool Enter(User u)
    {
        // A user already marked as in the match is refused; the mark is only set by the add
        // callback after a successful add.
        if (u.m_data.m_curr_location == e_Role_Location.ecl_Match)
        {
            return false;
        }
        return m_users.AddObject(u.m_network_session, u);
    }
    public bool Leave(User u)
    {
        // Leaving is only accepted for a user whose location is the match.
        if (u.m_data.m_curr_location != e_Role_Location.ecl_Match)
        {
            return false;
        }
        return m_users.RemoveObject(u.m_network_session);
    }
    protected virtual void Objects_User_Add(e_Object_Action type, User u)
    {
        try
        {
            // Only the after-add phase acts; other action types pass through untouched.
            if (type == e_Object_Action.eoa_add_after)
            {
                Shell.LogSuc_Debug(LogType.Log_Other, 0, u.m_data.m_account + " Enter Scene ");

                // The previous location is saved before it is overwritten with the match location.
                u.m_data.m_last_location = u.m_data.m_curr_location;
                u.m_data.m_curr_location = e_Role_Location.ecl_Match;
                // 创建角色
                {
                    Pair<ulong, int> evt = new Pair<ulong, int>(u.m_data.m_uid, 1);
                    Room.CurrInstance.ProcessEvent_Room((int)e_Script_Event.Event_Scene_InOut, evt);
                }
                // 创建脚本角色
                {
                    ToScript_CreatePlayer_Event evt = new ToScript_CreatePlayer_Event();
                    evt.user = u;
                    NewGameService.CurrInstance.PostEvent(-1, evt);
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions are logged and traced here, not rethrown.
            string log = string.Format("Match user add exception {0}", ex.Message);
            Shell.LogError_Debug(LogType.Log_Other, 0, log);
            Common._Trace(log);
        }
    }

    protected virtual void Objects_User_Remove(e_Object_Action type, User u)
    {
        try
        {
            if (type == e_Object_Action.eoa_remove_after)
            {
                Shell.LogSuc_Debug(LogType.Log_Other, 0, u.m_data.m_account + " Leave Scene ");

                // 删除角色
                {
                    Pair<ulong, int> evt = new Pair<ulong, int>(u.m_data.m_uid, 0);
                    Room.CurrInstance.ProcessEvent_Room((int)e_Script_Event.Event_Scene_InOut, evt);
                }
            }
        }
        catch (Exception ex)
        {
            string log = string.Format("Match user remove exception {0}", ex.Message);
            Shell.LogError_Debug(LogType.Log_Other, 0, log);
            Common._Trace(log);
        }
    }
    public int Get_User_Count()
    {
        int count = 0;
        m_users.Loop((int k, User u) =>
        {
            // Only users with a positive login time count, so three members with one at zero give
            // 2.
            if (u.m_data.m_login_time > 0)
            {
                ++count;
            }
        });
        return count;
    }

}

/// <summary>
/// Concrete match that adds nothing to the base behaviour.
/// </summary>
public class GeneralMatch : Match
{
    public GeneralMatch()
    { }
}
