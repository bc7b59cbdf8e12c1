// Stand-in for the match engine PelsaNoEngine, a host program that is not rebuilt here. The SelvaVel
// server runs only while a process of this name exists (its watchdog looks it up with
// Process.GetProcessesByName), so this process does nothing but wait until it is killed.
// Run the apphost ./PelsaNoEngine: under "dotnet PelsaNoEngine.dll" the process is named "dotnet".
using System.Threading;

internal static class Program
{
    static void Main()
    {
        Thread.Sleep(Timeout.Infinite);
    }
}
