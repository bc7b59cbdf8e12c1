/// <summary>
/// The standard robot type of each robot id, as S0RobotTranslator.SetRobotTidAndTeamID pairs them
/// (red 1-13, blue 101-113); an id it pairs with no type gets 0.
/// </summary>
public static class RobotLoginConfig
{
    public static readonly byte[] StandardRobotTypeTab = BuildStandardRobotTypeTab();

    static byte[] BuildStandardRobotTypeTab()
    {
        byte[] types = { 2, 3, 1, 1, 1, 5, 4, 6, 7, 128, 8, 65, 67 };
        var tab = new byte[256];
        for (int id = 1; id <= types.Length; id++)
        {
            tab[id] = types[id - 1];
            tab[100 + id] = types[id - 1];
        }
        return tab;
    }
}
