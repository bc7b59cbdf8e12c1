/// <summary>
/// Data ids inside a robot's Communication packet (dataid): the sub-commands StuComEventID names.
/// </summary>
public static class StuCommunicationDataId
{
    public const int GuardDecision = StuComEventID.SUBCMD_GUARD_AUTO_DECISION;
    public const int RadarDecision = StuComEventID.SUBCMD_RADAR_AUTO_DECISION;
}
