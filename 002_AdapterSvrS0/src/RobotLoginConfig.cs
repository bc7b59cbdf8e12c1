/// <summary>
/// The standard robot type of each robot id: the id's last two digits (red 1-99, blue 101-199,
/// 201-299), as GetRobotUserID reads a robot's type back to its id.
/// </summary>
public static class RobotLoginConfig
{
    public static readonly byte[] StandardRobotTypeTab = BuildStandardRobotTypeTab();

    static byte[] BuildStandardRobotTypeTab()
    {
        var tab = new byte[256];
        for (int id = 0; id < tab.Length; id++)
            tab[id] = (byte)(id % 100);
        return tab;
    }
}
