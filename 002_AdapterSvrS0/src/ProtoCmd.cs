/// <summary>
/// S1 ids of the module replies a robot sends up: the module status (S1BattleProto2022RobotMoudleLife,
/// its S1ProtoDef id) and the base device control ack (S1BattleProto2022RobotBaseDevCtlCmdAck,
/// which S1ProtoDef has no id for).
/// </summary>
public enum ProtoCmd
{
    ECMD_Router_CMD_Robot_Status = S1ProtoDef.ID_S1BattleProto2022RobotMoudleLife,
    EV_CMD_Base_Dev_Ctrl_Ack = 10320,
}
