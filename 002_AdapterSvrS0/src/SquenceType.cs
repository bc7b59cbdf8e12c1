/// <summary>
/// Kind of a V1 robot frame by its pack_type bit: 1 marks a packaged (ack) frame.
/// </summary>
public enum SquenceType
{
    PackageProto = 1,
}
