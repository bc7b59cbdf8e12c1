using System;

/// <summary>
/// Keys of the robot packet streams whose sequence numbers the S0 robot translator checks for
/// repeats. A plain key names the robot, the sending module and the proto; a redundant key leaves
/// out the proto and the link, so one packet sent over two links of the same robot gets one key.
/// </summary>
public class Retransmis
{
    static readonly Retransmis s_instance = new Retransmis();
    public static Retransmis Instance { get { return s_instance; } }

    public String BuildPacketKey(ProtoV1Header header)
    {
        return String.Format("{0}_{1}_{2}_{3}_{4}", header.robot.type, header.robot.id, header.sender.type, header.sender.id, header.protoid);
    }

    public String BuildRedundantPacketKey(ProtoV1Header header)
    {
        return String.Format("{0}_{1}_{2}_{3}", header.robot.type, header.robot.id, header.sender.type, header.sender.id);
    }

    public String BuildRedundantPacketKey(ProtoV3Header header)
    {
        return String.Format("{0}_{1}_{2}_{3}", header.robot.type, header.robot.id, header.sender.type, header.sender.id);
    }
}
