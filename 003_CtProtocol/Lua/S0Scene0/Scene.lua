-- Scene script of the default match S0Scene0: players enter, each packet is answered with the match status
import ('SelvaVel')
import ('SelvaVel', 'CtProtocol')

function Scene_Init(id)
    Shell.LogInfo_Game(LogType.Log_GameProc, 0, "Scene_Init " .. Common.g_curr_match)
end

local function SendS1(id, body, session)
    local header = S1ProtoHeader()
    header.protoID = id
    header.dataLen = body.Length
    local e = ToGateSvr_SendProtoEvent()
    e.s1cheader = header
    e.s1cbody = body
    e.network_session = session
    NewGameService.CurrInstance:PostProto(e)
end

-- A client packet: a login is accepted (login ack, result 0); any other packet is answered
-- with the S1 game status (time left from the room timer)
function Scene_ProcessPaacket(user, ev)
    if ev.s1cheader == nil then
        return
    end
    if ev.s1cheader.protoID == S1ProtoDef.ID_S1ProtoLoginReq then
        local body = ByteBuffer()
        S1ProtoLoginAck():Pack(body)
        SendS1(S1ProtoDef.ID_S1ProtoLoginAck, body, ev.network_session)
        return
    end
    local id = S1ProtoDef.ID_S1BattleProto2022StuGameStatus
    local body = ProtoManager.GetByteBuffer_Of_Proto(id, {
        cmd = ev.s1cheader.protoID,
        GameMode = 0,
        GameStatus = Room.CurrInstance.m_timer_state.m_state,
        RemainTime = Room.CurrInstance.m_timer_state.m_left_time,
        SyncTimeStamp = Common.GetCurrTimeStamp(0),
    })
    SendS1(id, body, ev.network_session)
end

function Scene_ProcessEvent(id, a, b, c)
    if id == 10014 then -- e_Script_Event.Event_Battle_CreatePlayer
        a.m_data.m_login_time = Common.GetCurrTimeStamp(0)
    elseif id == 10016 then -- e_Script_Event.Event_Battle_GMCommand
        Shell.LogInfo_Game(LogType.Log_GameProc, 0, "GM command " .. a .. " " .. b)
    end
end

function Scene_Update(deltaTime)
end

function Scene_Release()
end
