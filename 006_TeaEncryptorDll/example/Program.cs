// Example: packs a version folder's Lua scripts into the DataFile.dat that the server reads when LuaEncrypted is true.
// Usage: TeaEncryptorExample <folder>   (the scripts are in <folder>/Server/Lua)
using System;
using System.IO;
using TeaEncryptorDll;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.WriteLine("usage: TeaEncryptorExample <folder>   (scripts in <folder>/Server/Lua)");
            return 1;
        }
        // The server decrypts with the key "", so the scripts are encrypted with it too.
        TeaEncryptor.TeaEncryptAllLuaFiles(Path.Combine(args[0], "Server", "Lua"), "lua", "", new string[0]);
        bool ok = TeaEncryptor.packLuaFilesToDataFile(args[0], new string[0]);
        Console.WriteLine(ok ? "DataFile.dat: " + Path.GetFullPath(Path.Combine(args[0], "Server", "DataFile.dat")) : "packing failed");
        return ok ? 0 : 1;
    }
}
