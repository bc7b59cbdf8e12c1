using System;
using System.Xml.Linq;

/// <summary>
/// The settings of GameSystemConfig.xml (beside the program). An empty or missing element leaves
/// a text setting null and a switch false.
/// </summary>
public static class GameSystemManagerConfig
{
    // Redis的绑定地址，设置后由服务器启动Redis
    public static string GRedisAddr;
    public static bool SNCodeDown;
    public static bool LuaEncrypted;
    public static bool MySqlEnabled;
    public static string MySqlAddr;
    public static string MySqlUser;
    public static string MySqlPass;
    public static string MySqlDb;

    public static void LoadConfig(string path)
    {
        XElement root = XDocument.Load(path).Root;
        GRedisAddr = Text(root, "GRedisAddr");
        SNCodeDown = Text(root, "SNCodeDown") == "true";
        LuaEncrypted = Text(root, "LuaEncrypted") == "true";
        MySqlEnabled = Text(root, "MySqlEnabled") == "true";
        MySqlAddr = Text(root, "MySqlAddr");
        MySqlUser = Text(root, "MySqlUser");
        MySqlPass = Text(root, "MySqlPass");
        MySqlDb = Text(root, "MySqlDb");
    }

    private static string Text(XElement root, string name)
    {
        string val = (string)root.Element(name);
        return string.IsNullOrWhiteSpace(val) ? null : val.Trim();
    }
}
