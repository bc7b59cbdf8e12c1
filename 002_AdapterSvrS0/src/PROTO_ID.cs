/// <summary>
/// S1 ids of the robot messages that the robot translator sends up by name. Where S1ProtoDef has an
/// id for the message's class it is that id; the others, which no code numbers, follow ProtoCmd's.
/// </summary>
public static class PROTO_ID
{
    /// <summary>
    /// The first four constants take their values from S1ProtoDef, so they follow any change to
    /// those ids. Their names differ from the S1ProtoDef names they alias; use both as they stand.
    /// </summary>
    public const int PROTO_ID_BATTLE_PROTO_REGION_S0_TO_SERVER_YAW = S1ProtoDef.ID_S1BattleProto2023EnergyAngleReport;
    public const int PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_PATHPLAN_INFO = S1ProtoDef.ID_S1BattleProto2023ClientRobotPathPlanInfo;
    public const int PROTO_ID_BATTLE_PROTO_2022_STU_COMMUNICATION_BYTE_DATA = S1ProtoDef.ID_S1BattleProto2022StuCommunicationByteData;
    public const int PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_CUSTOM_MESSAGE_INFO = S1ProtoDef.ID_S1BattleProto2023ClientRobotCustomMessage;
    /// <summary>
    /// From here on the ids are fixed numbers, one apart, running from 10321 to 10341 in
    /// declaration order with no gaps. Changing one would change the S1 id the robot translator
    /// sends that message under.
    /// </summary>
    public const int PROTO_ID_BATTLE_PROTO_GOLD_ENERGY_ARMOR_HIT_UPLOAD = 10321;
    public const int PROTO_ID_BATTLE_ENERGY_ARMOR_LIFE_ACK = 10322;
    public const int PROTO_ID_BATTLE_PROTO_MSG_ROBOT_TO_SERVER_BASE_IR_CHECK = 10323;
    public const int PROTO_ID_BATTLE_PROTO_REGION_S0_TO_SERVER_ARMOR_SELF_CHECK = 10324;
    public const int PROTO_ID_BATTLE_PROTO_MSG_ROBOT_TO_SERVER_NTP_SERVER_IP = 10325;
    public const int PROTO_ID_BATTLE_PROTO_2022_STU_RADAR_MARK_POSITION_INFO = 10326;
    public const int PROTO_ID_BATTLE_PROTO_2022_GUARD_DECISION = 10327;
    public const int PROTO_ID_BATTLE_PROTO_2022_RADAR_DECISION = 10328;
    public const int PROTO_ID_BATTLE_PROTO_FLYCAT_LIGHT_ACK = 10329;
    public const int PROTO_ID_BATTLE_PROTO_FLYCAT_STATUS = 10330;
    public const int PROTO_ID_BATTLE_PROTO_FLYCAT_STATUS_ACK = 10331;
    /// <summary>
    /// SUPPLY_STTE is the name as the code spells it; references must use this exact spelling.
    /// </summary>
    public const int PROTO_ID_BATTLE_PROTO_SUPPLY_STTE_REPORT = 10332;
    public const int PROTO_ID_BATTLE_PROTO_BASE_STATUS = 10333;
    public const int PROTO_ID_BATTLE_PROTO_MODULE_QUERY_INFO_RESULT = 10334;
    public const int PROTO_ID_BATTLE_PROTO_SUPPLY_ACK = 10335;
    public const int PROTO_ID_BATTLE_PROTO_SUPPLY_FREED_ACK = 10336;
    public const int PROTO_ID_BATTLE_PROTO_SILO_STATUS = 10337;
    public const int PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_TRIGGER = 10338;
    public const int PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_RM_MOTORS_CFG_ACK = 10339;
    public const int PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_RM_MOTORS_STATUS = 10340;
    /// <summary>
    /// This is the highest id of the fixed run.
    /// </summary>
    public const int PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_LIGHTS_RGB_TYPE1_ACK = 10341;
}
