/// <summary>
/// An object of the gate service's update loop (NewGateMgr).
/// </summary>
public class NewGateServiceObject : ServiceObject
{
}
