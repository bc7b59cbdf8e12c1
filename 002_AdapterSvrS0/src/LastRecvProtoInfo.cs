/// <summary>
/// Robot type and id bytes, recorded per uid by both handlers.
/// </summary>
public class LastRecvProtoInfo
{
    public byte robot_type;
    public byte robot_id;
}
