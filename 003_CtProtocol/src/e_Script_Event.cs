#region 事件
public enum e_Script_Event
{
    /// <summary>
    /// Later members count up from 10000 without explicit values, so inserting or reordering one
    /// shifts every value after it.
    /// </summary>
    Event_Network_AddSession = 10000,//新增会话连接
    Event_Network_RemoveSession,//移除会话连接
    Event_Hall_Login,//登录事件
    Event_Room_InOut,//进去或离开房间
    Event_Room_SetTeam,//设置队伍
    Event_Room_SetTid,//设置固定Id号
    Event_Room_SetReady,//设置准备状态
    Event_Room_ReLogin,//断线重连
    Event_Room_TimeStep,//时间逻辑
    Event_Room_InOutState,//房间进入注入状态 赋值Room.ReloadStep
    Event_Room_PauseState,//房间暂停状态
    Event_Room_GMCommand,//GM命令
    Event_Room_AdapterSvrRestart,//服务器关键进程异常，重启通知
    Event_Scene_InOut,//进出场景
    Event_Battle_CreatePlayer,//创建玩家
    Event_Battle_HeartBeat,//心跳包
    Event_Battle_GMCommand,//GM命令
    Event_Battle_ReLogin,//断线重连
    Event_Script_Common,//脚本杂项
}
#endregion
