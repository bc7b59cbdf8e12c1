/*
 * Encrypts and decrypts byte buffers in place with the TEA block cipher, applies that to matching
 * files under a directory tree, and can pack .lua files into one serialized table. Each byte array
 * is read as big-endian 32-bit words. Every whole 8-byte block gets 32 TEA cycles, and the 0–7
 * trailing bytes are XORed with 0xF0. The directory methods share the static files list: each
 * clears it, fills it through the recursive GetAllDirectories, and then reads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace TeaEncryptorDll
{
    public class TeaEncryptor
    {
        /// <summary>
        /// GetAllDirectories only appends to this list, so each directory method clears it before
        /// the walk and then reads the collected paths.
        /// </summary>
        public static List<string> files = new List<string>();

        public static byte[] TeaEncrypt(byte[] data, string secretKey)
        {
            // Returns null for null or empty input; otherwise the caller's array itself is changed
            // and returned, so callers may ignore the result.
            if (data == null || data.Length == 0) return null;

            byte[] keyBuffer = null;
            if (secretKey != null) keyBuffer = Encoding.Default.GetBytes(secretKey); // 密匙长度必须大于或等于16
            // Used when the key text is null or encodes to fewer than 16 bytes in
            // Encoding.Default; longer key text uses only its first 16 bytes, so a 20-byte key
            // drops its last 4.
            var secretKeyVector = new uint[] { 0x00000001u, 0x00000002u, 0x00000003u, 0x00000004u };
            if (keyBuffer != null && keyBuffer.Length >= 16)
            {
                var keyBytes = new byte[16];
                Array.Copy(keyBuffer, keyBytes, 16);
                // The 16 bytes become four big-endian words, the 128-bit TEA key.
                secretKeyVector = byteArray2UintArray(keyBytes);
            }

            byteArrayEncryptWithTea(data, secretKeyVector);

            return data;
        }

        /// <summary>
        /// Builds the key exactly as TeaEncrypt does, so the same key string and the same default
        /// encoding are needed to reverse it.
        /// </summary>
        public static byte[] TeaDecrypt(byte[] data, string secretKey)
        {
            if (data == null || data.Length == 0) return null;

            byte[] keyBuffer = null;
            if (secretKey != null) keyBuffer = Encoding.Default.GetBytes(secretKey);
            var secretKeyVector = new uint[] { 0x00000001u, 0x00000002u, 0x00000003u, 0x00000004u };
            if (keyBuffer != null && keyBuffer.Length >= 16)
            {
                var keyBytes = new byte[16];
                Array.Copy(keyBuffer, keyBytes, 16);
                secretKeyVector = byteArray2UintArray(keyBytes);
            }

            byteArrayDecryptWithTea(data, secretKeyVector);

            return data;
        }

        public static void byteArrayEncryptWithTea(byte[] arr, uint[] keys)
        {
            if (arr == null || arr.Length == 0) return;
            // Example: a 13-byte array gives one 8-byte block (bytes 0–7, words 0–1) and a 5-byte
            // tail (bytes 8–12); word 2, taken from bytes 8–11, is converted but never written
            // back.
            int groupaNum = arr.Length / 8;
            int tailNum = arr.Length % 8;
            // Arrays under 4 bytes give null here, but groupaNum is then 0, so no word is touched.
            var uintarr = byteArray2UintArray(arr);
            int len = uintarr != null ? uintarr.Length : 0;

            for (uint i = 0; i < groupaNum; i++)
            {
                // Block i is the word pair at indices 2i and 2i+1.
                encrypt(uintarr, i * 2, i * 2 + 1, keys);
            }

            // The tail lies at or beyond groupaNum*8, so XORing arr directly does not overlap the
            // block bytes copied back next.
            simpleByteArrayEncrypt(arr, tailNum);

            // Only the first groupaNum*8 bytes are copied back, which leaves the XORed tail in
            // place.
            if (groupaNum > 0) Array.Copy(uintArray2ByteArray(uintarr), arr, groupaNum * 8);
        }

        public static void byteArrayDecryptWithTea(byte[] arr, uint[] keys)
        {
            if (arr == null || arr.Length == 0) return;
            int groupaNum = arr.Length / 8;
            int tailNum = arr.Length % 8;
            var uintarr = byteArray2UintArray(arr);
            int len = uintarr != null ? uintarr.Length : 0;

            for (uint i = 0; i < groupaNum; i++)
            {
                decrypt(uintarr, i * 2, i * 2 + 1, keys);
            }

            // The tail uses the same XOR as encryption, which is its own inverse: 0x41 ^ 0xF0 =
            // 0xB1, and 0xB1 ^ 0xF0 = 0x41.
            simpleByteArrayEncrypt(arr, tailNum);

            if (groupaNum > 0) Array.Copy(uintArray2ByteArray(uintarr), arr, groupaNum * 8);
        }

        /// <summary>
        /// XORs the last tailnum bytes with 0xF0; a tailnum of 0 leaves arr unchanged.
        /// </summary>
        public static void simpleByteArrayEncrypt(byte[] arr, int tailnum)
        {
            int len = arr.Length;
            for (int i = 1; i <= tailnum; i++)
            {
                arr[len - i] = (byte)(arr[len - i] ^ 0xF0);
            }
        }

        public static void simpleByteArrayDecrypt(byte[] arr, int tailnum)
        {
            int len = arr.Length;
            for (int i = 1; i <= tailnum; i++)
            {
                arr[len - i] = (byte)(arr[len - i] ^ 0xF0);
            }
        }

        public static void encrypt(uint[] arr, uint index0, uint index1, uint[] k)
        {
            // A key array that does not have exactly four words leaves the block unchanged.
            if (k == null || k.Length != 4) return;

            uint y = arr[index0];
            uint z = arr[index1];
            uint sum = 0;
            uint i;
            uint delta = 0x9e3779b9;
            uint a = k[0];
            uint b = k[1];
            uint c = k[2];
            uint d = k[3];

            // TEA: 32 cycles, each adding delta to sum and then updating y from z and z from y,
            // with unsigned arithmetic wrapping modulo 2^32.
            for (i = 0; i < 32; i++)
            {
                sum += delta;
                y += ((z << 4) + a) ^ (z + sum) ^ ((z >> 5) + b);
                z += ((y << 4) + c) ^ (y + sum) ^ ((y >> 5) + d);
            }

            arr[index0] = y;
            arr[index1] = z;
        }

        public static void decrypt(uint[] arr, uint index0, uint index1, uint[] k)
        {
            uint y = arr[index0];
            uint z = arr[index1];
            // 0xC6EF3720 is delta times 32 truncated to 32 bits, the sum reached after
            // encryption's 32 cycles; each cycle undoes encryption's steps in reverse, z before y,
            // then steps sum back by delta.
            uint sum = 0xC6EF3720;
            uint i;
            uint delta = 0x9e3779b9;
            uint a = k[0];
            uint b = k[1];
            uint c = k[2];
            uint d = k[3];

            for (i = 0; i < 32; i++)
            {
                z -= ((y << 4) + c) ^ (y + sum) ^ ((y >> 5) + d);
                y -= ((z << 4) + a) ^ (z + sum) ^ ((z >> 5) + b);
                sum -= delta;
            }

            arr[index0] = y;
            arr[index1] = z;
        }

        /// <summary>
        /// Writes each word as four bytes, most significant first, the inverse of
        /// byteArray2UintArray; null or empty input returns null.
        /// </summary>
        public static byte[] uintArray2ByteArray(uint[] intarr)
        {
            if (intarr == null || intarr.Length == 0) return null;
            var len = intarr.Length * 4;
            var barr = new byte[len];
            uint tempInt = 0;
            for (int j = 0, index = 0; j < intarr.Length; j++, index += 4)
            {
                tempInt = intarr[j];
                barr[index] = (byte)(tempInt >> 24);
                barr[index + 1] = (byte)(tempInt >> 16);
                barr[index + 2] = (byte)(tempInt >> 8);
                barr[index + 3] = (byte)tempInt;
            }
            return barr;
        }

        public static uint[] byteArray2UintArray(byte[] btarr)
        {
            // Packs bytes big-endian into words, so 01 02 03 04 becomes 0x01020304; up to 3 bytes
            // past the last full word are ignored, and fewer than 4 bytes give null.
            if (btarr.Length < 4) return null;
            uint[] iarr = new uint[btarr.Length / 4];
            uint d0, d1, d2, d3;
            int i = 0, j = 0;
            for (; i < iarr.Length; i++, j += 4)
            {
                d0 = btarr[j];
                d1 = btarr[j + 1];
                d2 = btarr[j + 2];
                d3 = btarr[j + 3];
                iarr[i] = (d0 << 24) + (d1 << 16) + (d2 << 8) + d3;
            }
            return iarr;
        }

        /// <summary>
        /// Collects every file under directory, skips those whose file name is in excludeFiles,
        /// keeps those whose extension occurs in suffix, then overwrites each kept file with its
        /// encrypted bytes.
        /// </summary>
        public static void TeaEncryptAllLuaFiles(string directory, string suffix, string secretKey, string[] excludeFiles)
        {
            if (excludeFiles == null) excludeFiles = new string[] { };
            files.Clear();
            GetAllDirectories(directory);

            var encritFiles = new List<string>();
            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                if (excludeFiles != null && excludeFiles.Contains(fileName))
                {
                    continue;
                }
                // The text after the last dot only has to occur somewhere inside suffix, so suffix
                // "lua" keeps "a.lua" and also "a.u"; a path with no dot at all tests the whole
                // path.
                if (suffix.IndexOf(file.Substring(file.LastIndexOf(".") + 1)) > -1)
                {
                    encritFiles.Add(file);
                    Console.WriteLine("加密:" + file);
                }
            }

            foreach (var file in encritFiles)
            {
                // TeaEncrypt returns early for an empty file, so it is written back unchanged.
                var buffer = File.ReadAllBytes(file);
                TeaEncrypt(buffer, secretKey);
                File.WriteAllBytes(file, buffer);
            }
        }

        /// <summary>
        /// Uses the same selection as TeaEncryptAllLuaFiles, but each kept file is decrypted in
        /// place with TeaDecrypt.
        /// </summary>
        public static void TeaDecryptAllLuaFiles(string directory, string suffix, string secretKey, string[] excludeFiles)
        {
            if (excludeFiles == null) excludeFiles = new string[] { };
            files.Clear();
            GetAllDirectories(directory);

            var encritFiles = new List<string>();
            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                if (excludeFiles != null && excludeFiles.Contains(fileName))
                {
                    continue;
                }
                if (suffix.IndexOf(file.Substring(file.LastIndexOf(".") + 1)) > -1)
                {
                    encritFiles.Add(file);
                    Console.WriteLine("解密:" + file);
                }
            }

            foreach (var file in encritFiles)
            {
                var buffer = File.ReadAllBytes(file);
                TeaDecrypt(buffer, secretKey);
                File.WriteAllBytes(file, buffer);
            }
        }

        /// <summary>
        /// Reads every .lua file under versionServerPath/Server/Lua not named in excludesFiles into
        /// a Hashtable and serializes it with BinaryFormatter to Server/DataFile.dat, replacing any
        /// existing file; returns false only on SerializationException, and other exceptions
        /// propagate.
        /// </summary>
        public static bool packLuaFilesToDataFile(string versionServerPath, string[] excludesFiles)
        {
            files.Clear();
            string luaPath = Path.Combine(versionServerPath, "Server", "Lua");
            GetAllDirectories(luaPath);

            Hashtable ht = new Hashtable();
            foreach (var file in files)
            {
                byte[] buffer = File.ReadAllBytes(file);
                // The key is the path relative to the Lua folder with backslash separators,
                // lowercased below, so Lua/ui/Main.lua becomes "ui\main.lua".
                string fileName = Path.GetRelativePath(luaPath, file).Replace(Path.DirectorySeparatorChar, '\\');
                string fullFileName = Path.GetFileName(file);
                if (!fullFileName.EndsWith(".lua") || excludesFiles.Contains(fullFileName))
                    continue;
                // Two paths that differ only in case give the same key, and Hashtable.Add throws
                // on a duplicate key.
                ht.Add(fileName.ToLower(), buffer);
            }

            var filePath = Path.Combine(versionServerPath, "Server", "DataFile.dat");
            Console.WriteLine("DataFile生成路径：" + filePath);
            var fs = new FileStream(filePath, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            try
            {
                formatter.Serialize(fs, ht);
            }
            catch (SerializationException e)
            {
                Console.WriteLine("Failed to serialize. Reason: " + e.Message);
                return false;
            }
            finally
            {
                // Closes the stream whether serialization succeeded or failed.
                fs.Close();
            }
            return true;
        }
        
        /// <summary>
        /// Depth-first: the files of each subdirectory are added before the files directly in
        /// rootPath.
        /// </summary>
        public static void GetAllDirectories(string rootPath)
        {
            string[] childDirs = Directory.GetDirectories(rootPath);
            foreach (string dir in childDirs)
            {
                GetAllDirectories(dir);
            }

            // This local hides the static field of the same name, hence the qualified
            // TeaEncryptor.files below.
            string[] files = Directory.GetFiles(rootPath);

            foreach (var f in files)
            {
                TeaEncryptor.files.Add(f);
            }
        }
    }
}
