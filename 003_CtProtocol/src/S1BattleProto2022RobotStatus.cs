/// <summary>
/// Wraps a single S1BattleProto2022RobotStatusData. UnPack builds a fresh one and fills it; Pack
/// and GetSize delegate to it, so RobotStatusData must be set before either is called.
/// </summary>
public class S1BattleProto2022RobotStatus : S1ProtoBase
{
    public S1BattleProto2022RobotStatusData RobotStatusData;

    public override void Pack(ByteBuffer buffer)
    {
        RobotStatusData.Pack(buffer);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotStatusData = new S1BattleProto2022RobotStatusData();
        RobotStatusData.UnPack(null, buffer);
        return this;
    }
    public override int GetSize()
    {
        return RobotStatusData.GetSize();
    }
}
