using System;

/// <summary>
/// Checksums of the 0x5A frames: CRC8 over the first header bytes (reflected polynomial 0x31, initial
/// value 0xFF) and CRC16 over header and body (reflected CCITT polynomial 0x1021, initial value 0xFFFF),
/// the CRC16 sent little-endian after the body.
/// </summary>
public static class CRCCheck
{
    public static Byte GetCRC8(byte[] data, int offset, int length)
    {
        byte crc = 0xFF;
        for (int i = offset; i < offset + length; i++)
        {
            crc ^= data[i];
            for (int b = 0; b < 8; b++)
            {
                crc = (byte)((crc & 1) != 0 ? (crc >> 1) ^ 0x8C : crc >> 1);
            }
        }
        return crc;
    }

    public static UInt16 GetCRC16(byte[] data, int offset, int length)
    {
        ushort crc = 0xFFFF;
        for (int i = offset; i < offset + length; i++)
        {
            crc ^= data[i];
            for (int b = 0; b < 8; b++)
            {
                crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
            }
        }
        return crc;
    }
}
