/*
 * Event identifiers grouped by name prefix into gate, game, log and all-server events, numbered
 * consecutively from one.
 */
namespace CourseMatchServer
{
    public enum NewEventDef
    {
        /// <summary>
        /// Starting at 1 leaves zero unnamed; each later member is one higher, so
        /// ToGameSvr_AddSession is 6 and ToAll_Exit is 27, and inserting a member shifts every
        /// value after it.
        /// </summary>
        ToGateSvr_Register_AddEvent_SvcID = 1,
        ToGateSvr_RemoveSession,
        ToGateSvr_SendProto,
        ToGateSvr_RedisPublish,
        ToGateSvr_RedisSet,
        ToGameSvr_AddSession,
        ToGameSvr_RemoveSession,
        ToGameSvr_RecvProto,
        ToGameSvr_Login,
        ToGameSvr_ReLogin,
        ToGameSvr_Logout,
        ToGameSvr_EnterHall,
        ToGameSvr_LeaveHall,
        ToGameSvr_EnterRoom,
        ToGameSvr_LeaveRoom,
        ToGameSvr_SetTeam,
        ToGameSvr_SetTid,
        ToGameSvr_SetReady,
        ToGameSvr_SetToken,
        ToGameSvr_SetSvrInfo,
        ToGameSvr_SetWifiInfo,
        ToGameSvr_SetLockSeat,
        ToGameSvr_SetCurrMatch,
        ToGameSvr_SetTeamPlayerNum,
        ToGameSvr_GMCommand,
        ToLogSvr_RecvLog,
        ToAll_Exit,
    }
}
