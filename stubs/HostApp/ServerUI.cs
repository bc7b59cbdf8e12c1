// Plain stand-in for the host app (the Unity program that shows the SoftException popup), not the app:
// ServerUI with its pop manager, only what the popup calls plus the host's side of showing a pop.
using System.Collections.Generic;

public class ServerUI
{
    public static ServerUI Instance;

    public PopManager popManager = new PopManager();

    // Dump uploads asked for, in order; the host app sends them to its server.
    public readonly List<uploadType> uploads = new List<uploadType>();

    public ServerUI()
    {
        Instance = this;
    }

    public void UploadDump(uploadType type)
    {
        uploads.Add(type);
    }
}
