/// <summary>
/// Command ids of the student data a robot relays (CommunicationByteData.cmd): the same values as
/// StuComEventID names them.
/// </summary>
public static class StuCommunicationCmd
{
    public const int Communication = StuComEventID.communication;
    public const int RadarMarkPositionInfo = StuComEventID.RADER_DATA_TO_CLIENT;
    public const int RobotPathPlanInfo = StuComEventID.GUARD_PATH_PLAN_TO_CLIENT;
    public const int CustomMessage = StuComEventID.ROBOT_CUSTOM_MESSAGE;
}
