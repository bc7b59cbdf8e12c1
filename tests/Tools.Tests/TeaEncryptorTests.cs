/*
 * Checks that TeaEncrypt and TeaDecrypt are inverses, with an empty key and with a 16-character
 * key, and checks the folder passes. TeaEncryptAllLuaFiles encrypts only the lua files in place.
 * packLuaFilesToDataFile writes Server/DataFile.dat as a BinaryFormatter Hashtable of
 * still-encrypted bytes, and TeaDecryptAllLuaFiles restores the folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using TeaEncryptorDll;
using Xunit;

public class TeaEncryptorTests
{
    [Theory]
    [InlineData("")]
    [InlineData("0123456789abcdef")]
    public void EncryptThenDecryptGivesBackTheBytes(string key)
    {
        byte[] plain = Encoding.UTF8.GetBytes("function Scene_Init() return 1 end -- 37 bytes+");
        byte[] data = (byte[])plain.Clone();
        // Both calls change the array in place; the test compares that same array after each call.
        TeaEncryptor.TeaEncrypt(data, key);
        Assert.NotEqual(plain, data);
        TeaEncryptor.TeaDecrypt(data, key);
        Assert.Equal(plain, data);
    }

    [Fact]
    public void FolderIsEncryptedDecryptedAndPackedUnderLuaKeys()
    {
        string root = Path.Combine(Path.GetTempPath(), "tea_" + Guid.NewGuid().ToString("N"));
        string lua = Path.Combine(root, "Server", "Lua");
        Directory.CreateDirectory(Path.Combine(lua, "Scene"));
        File.WriteAllText(Path.Combine(lua, "Scene", "Main.lua"), "print('scene')");
        File.WriteAllText(Path.Combine(lua, "room.lua"), "print('room')");
        File.WriteAllText(Path.Combine(lua, "notes.txt"), "not lua");
        try
        {
            TeaEncryptor.files.Clear();
            TeaEncryptor.TeaEncryptAllLuaFiles(lua, "lua", "", null);
            Assert.NotEqual("print('room')", File.ReadAllText(Path.Combine(lua, "room.lua")));
            Assert.Equal("not lua", File.ReadAllText(Path.Combine(lua, "notes.txt")));

            // The pack is given the root, and it reads from Server/Lua below it.
            Assert.True(TeaEncryptor.packLuaFilesToDataFile(root, new string[0]));
            Hashtable ht;
            using (var fs = File.OpenRead(Path.Combine(root, "Server", "DataFile.dat")))
                ht = (Hashtable)new BinaryFormatter().Deserialize(fs);
            // The keys are paths relative to the Lua folder, lowercased and joined with a
            // backslash; notes.txt is not a lua file and has no key.
            Assert.Equal(new[] { "room.lua", "scene\\main.lua" }, ht.Keys.Cast<string>().OrderBy(k => k).ToArray());
            byte[] packed = (byte[])ht["scene\\main.lua"];
            // The packed bytes are still encrypted, so decrypting them with the same empty key
            // gives back the source text.
            Assert.Equal("print('scene')", Encoding.UTF8.GetString(TeaEncryptor.TeaDecrypt(packed, "")));

            TeaEncryptor.files.Clear();
            TeaEncryptor.TeaDecryptAllLuaFiles(lua, "lua", "", null);
            Assert.Equal("print('room')", File.ReadAllText(Path.Combine(lua, "room.lua")));
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }
}
