-- Room script of the default match S0Scene0: players in and out, timer states
import ('SelvaVel')
import ('SelvaVel', 'CtProtocol')

function Room_Init(id)
end

-- While waiting, true starts the countdown
function Room_Check()
    return true
end

function Room_ProcessPaacket(user, ev)
end

function Room_ProcessEvent(id, obj)
    if id == 10013 then -- e_Script_Event.Event_Scene_InOut
        -- obj.first is the player uid, obj.second 1 enter / 0 leave
        if obj.second == 1 then
            Shell.LogInfo_Game(LogType.Log_GameProc, 0, "Room user enter " .. tostring(obj.first))
        else
            Shell.LogInfo_Game(LogType.Log_GameProc, 0, "Room user leave " .. tostring(obj.first))
        end
    elseif id == 10008 then -- e_Script_Event.Event_Room_TimeStep
        Shell.LogInfo_Game(LogType.Log_GameProc, 0, "Room state " .. obj.first .. " left " .. obj.second)
    end
end

function Room_Update(deltaTime)
end

function Room_Release(deltaTime)
end
