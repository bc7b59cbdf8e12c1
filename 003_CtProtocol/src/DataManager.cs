/// <summary>
/// Two fixed totals, 22 robots and 14 clients, matching the fixed array sizes used in the message
/// structs.
/// </summary>
public static class DataManager
{
    public const int TOTAL_ROBOT_NUM = 22;
    public const int TOTAL_CLIENT_NUM = 14;
}
