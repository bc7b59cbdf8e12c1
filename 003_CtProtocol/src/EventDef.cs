using CourseMatchServer;

/// <summary>
/// Ids the services use besides the event classes' own: kMessagePack is the game service's id in
/// ServiceManager.m_svcArr, the session ids are those of CourseMatchServer.NewEventDef.
/// </summary>
public enum EventDef
{
    kMessagePack = 1,
    Svr_AddSession = NewEventDef.ToGameSvr_AddSession,
    Svr_RemoveSession = NewEventDef.ToGameSvr_RemoveSession,
    PreheatEndNotify = NewEventDef.ToAll_Exit + 1,
}
