/*
 * Encrypts and decrypts byte arrays in place with the TEA block cipher, keyed from the first 16
 * bytes of a string. Each public method builds a four-word key, or keeps a default when the key
 * text is null or shorter than 16 bytes. It then calls a routine that turns whole 8-byte blocks
 * into big-endian words, runs 32 TEA rounds on each block and copies the blocks back. The last 1
 * to 7 bytes are XORed with 0xF0 instead, and that step undoes itself on decryption.
 */
using System;
using System.Text;

/// <summary>
/// Class TeaEncryptor.
/// </summary>
public class TeaEncryptor
{
    /// <summary>
    /// tea加密
    /// </summary>
    /// <param name="data">明文字节数组，加密结果写回该数组</param>
    /// <param name="secretKey">私钥</param>
    public void TeaEncrypt(byte[] data, string secretKey)
    {
        //如果data == null || data 的长度== 0，则不加密，直接返回
        if ( data == null || data.Length == 0 )
        {
            return;
        }
        byte[] tempKey = null;
        if ( secretKey != null )
        {
            //string to byte[]
            tempKey = System.Text.Encoding.Default.GetBytes( secretKey );
        }
        //如果key == null 或长度不足16，则使用默认的key
        uint[] key = { 0x00000000, 0x00000000, 0x00000000, 0x00000000 };
        // A 20-byte key keeps bytes 0 to 15. A 10-byte key fails this test, so the default words
        // stay.
        if ( tempKey != null && tempKey.Length >= 16 )
        {
            byte[] altKey = new byte[16];
            Array.Copy(tempKey, altKey,16);
            // Bytes 01 02 03 04 become 0x01020304 in k[0], and so on through k[3].
            key = byteArray2UintArray(altKey);
        }
        byteArrayEncryptWithTea(data,key);
    }

    /// <summary>
    /// TeaDecrypt tea解密
    /// </summary>
    /// <param name="data">密文字节数组-加密过的数据，解密结果写回该数组</param>
    /// <param name="secretKey">私钥</param>
    public void TeaDecrypt(byte[] data,string secretKey)
    {
        //如果data == null || data 的长度== 0，则不解密，直接返回
        if ( data == null || data.Length == 0 )
        {
            return;
        }
        byte[] tempKey = null;
        if ( secretKey != null )
        {
            //string to byte[]
            tempKey = System.Text.Encoding.Default.GetBytes( secretKey );
        }
        //如果key == null 或长度不足16，则使用默认的key
        uint[] key = { 0x00000000, 0x00000000, 0x00000000, 0x00000000 };
        if ( tempKey != null && tempKey.Length >= 16 )
        {
            byte[] altKey = new byte[16];
            Array.Copy( tempKey, altKey, 16 );
            key = byteArray2UintArray( altKey );
        }
        byteArrayDecryptWithTea( data, key );
    }

    /// <summary>
    /// byteArrayEncryptWithTea 使用tea加密 一个byte数组
    /// </summary>
    /// <param name="arr">明文数组,加密完成后还这个数组</param>
    /// <param name="keys">4 * 32 bit 共128bit的key</param>
    void byteArrayEncryptWithTea(byte[] arr, uint[] keys)
    {
        if ( arr == null || arr.Length == 0 )
        {
            return;
        }
        // For example, 21 bytes give tcount 2, so bytes 0 to 15 go through TEA, and tailnum 5, so
        // bytes 16 to 20 are XORed.
        int tcount = arr.Length / 8;
        int tailnum = arr.Length % 8;
        // The whole array is converted, including a partial trailing word, but only the first
        // tcount*2 words are enciphered. Arrays under 8 bytes skip the loop.
        uint[] intarr = byteArray2UintArray(arr);
        int length = intarr == null ? 0 : intarr.Length;
        for (uint i = 0; i < tcount; i++)
        {
            // Block i is words 2i and 2i+1, which are bytes 8i to 8i+7.
            encrypt(intarr, i * 2, i * 2 + 1, keys);
        }
        //tail
        simpleByteArrayEncrypt(arr, tailnum);

        // Only tcount*8 bytes are copied back, so the XORed tail in arr survives. An extra word
        // built from tail bytes is discarded.
        if (tcount > 0)
        {
            //copy the encrypt back to the real arr
            Array.Copy(uintArray2ByteArray(intarr), arr, tcount * 8);
        }
    }

    /// <summary>
    /// Mirrors the encrypt path with the same block split. The tail goes through the same XOR,
    /// which is its own inverse: 0x12 ^ 0xF0 = 0xE2, and 0xE2 ^ 0xF0 = 0x12.
    /// </summary>
    void byteArrayDecryptWithTea(byte[] arr, uint[] keys)
    {
        if ( arr == null || arr.Length == 0 )
        {
            return;
        }
        int tcount = arr.Length / 8;
        int tailnum = arr.Length % 8;
        uint[] intarr = byteArray2UintArray(arr);
        int length = intarr == null ? 0 : intarr.Length;
        for ( uint i = 0; i < tcount; i++ )
        {
            decrypt( intarr, i * 2, i * 2 + 1,keys);
        }
        //tail
        simpleByteArrayEncrypt( arr, tailnum );

        if ( tcount > 0 )
        {
            //copy the decrypt back to the real arr
            Array.Copy( uintArray2ByteArray( intarr ), arr, tcount * 8 );
        }
    }

    /// <summary>
    /// simpleByteArrayEncrypt
    /// </summary>
    /// <param name="arr">arr</param>
    /// <param name="tailnum">tailnum</param>
    private void simpleByteArrayEncrypt(byte[] arr, int tailnum)
    {
        int length = arr.Length;
        for (int i = 1; i <= tailnum; i++)
        {
            // Works back from the last byte, so tailnum 3 flips length-1, length-2 and length-3.
            arr[length - i] = (byte)(arr[ length - i ] ^ 0xF0);
        }
    }

    private void simpleByteArrayDecrypt(byte[] arr, int tailnum)
    {
        int length = arr.Length;
        for ( int i = 1; i <= tailnum; i++ )
        {
            arr[ length - i ] = (byte)(arr[ length - i ] ^ 0xF0);
        }
    }

    /// <summary>
    /// encrypt
    /// </summary>
    /// <param name="arr">arr</param>
    /// <param name="index0">index0</param>
    /// <param name="index1">index1</param>
    /// <param name="k">k</param>
    private void encrypt( uint[] arr, uint index0, uint index1, uint[] k )
    {
        // Without a four-word key the block is left unchanged.
        if ( k == null || k.Length != 4 )
        {
            return;
        }
        uint y = (arr[(int)index0]);
        uint z = (arr[(int)index1]);
        uint i;
        // This is the standard TEA constant, added to sum each round.
        const uint delta = 0x9e3779b9;
        uint sum = 0;
        uint a = k[0];
        uint b = k[1];
        uint c = k[2];
        uint d = k[3];
        
        for (i = 0; i < 32; i++)
        {
            sum += delta;
            // Because + binds tighter than ^, the terms are (z<<4)+a, z+sum and (z>>5)+b, XORed
            // together. uint arithmetic wraps mod 2^32.
            y += (z << 4) + a ^ z + sum ^ (z >> 5) + b;
            z += (y << 4) + c ^ y + sum ^ (y >> 5) + d;
        }
        arr[(int)index0] = y;
        arr[(int)index1] = z;
    }

    private void decrypt( uint[] arr, uint index0, uint index1, uint[] k )
    {
        uint y = (arr[(int)index0]);
        uint z = (arr[(int)index1]);
        // Starts from 32*delta mod 2^32, the sum that encrypt reaches after 32 rounds, and removes
        // the rounds in reverse.
        uint sum = 0xC6EF3720; //  delta << 5   & 0xffffffff
        const uint delta = 0x9e3779b9;
        uint a = k[0];
        uint b = k[1];
        uint c = k[2];
        uint d = k[3];
        uint i;
        for ( i = 0; i < 32; i++ )
        {
            // z is undone before y because encrypt updated y first.
            z -= (y << 4) + c ^ y + sum ^ (y >> 5) + d;
            y -= (z << 4) + a ^ z + sum ^ (z >> 5) + b;
            sum -= delta;
        }
        arr[(int)index0] = y;
        arr[(int)index1] = z;
    }
    /// <summary>
    /// unit[] to byte[]
    /// </summary>
    /// <param name="intarr"></param>
    /// <returns></returns>
    public byte[] uintArray2ByteArray(uint[] intarr)
    {
        if ( intarr == null || intarr.Length == 0 )
        {
            return null;
        }
        // Each word becomes four bytes, high byte first, which is the inverse of
        // byteArray2UintArray. For example, 0x01020304 becomes 01 02 03 04.
        byte[] byteArray = new byte[intarr.Length * 4];
        uint tmpInt = 0;
        int index = 0;
        // i advances in the body while index steps by 4 in the header.
        for ( int i = 0; i < intarr.Length; index += 4)
        {
            tmpInt = (uint)(intarr[i]);
            byteArray[index] = (byte)(tmpInt >> 24);
            byteArray[index + 1] = (byte)(tmpInt >> 16);
            byteArray[index + 2] = (byte)(tmpInt >> 8);
            byteArray[index + 3] = (byte)(tmpInt);
            i++;
        }
        return byteArray;
    }

    /// <summary>
    /// byte[] to uint[]
    /// </summary>
    /// <param name="btarr"></param>
    /// <returns></returns>
    public uint[] byteArray2UintArray(byte[] btarr)
    {
        // Fewer than 4 bytes give null. Bytes past a multiple of 4 are dropped, so 10 bytes give 2
        // words.
        if ( btarr.Length < 4 )
        {
            return null;
        }
        uint[] intarr = new uint[btarr.Length / 4];
        uint i0, i1, i2, i3;

        for ( int i = 0, j = 0; i < intarr.Length; )
        {
            i0 = (uint)(btarr[ j ]);
            i1 = (uint)(btarr[ j + 1 ]);
            i2 = (uint)(btarr[ j + 2 ]);
            i3 = (uint)(btarr[ j + 3 ]);
            // + acts like | here because the shifted bytes never overlap.
            intarr[ i ] = (uint)(i0 << 24) + (i1 << 16) + (i2 << 8) + i3;
            i++;
            j += 4;
        }
        return intarr;
    }
}
