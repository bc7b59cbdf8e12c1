/*
 * Writes the key into a 16-byte field, then the double as its raw 64-bit pattern, then the long
 * timestamp, for 32 bytes.
 */
using System;

/// <summary>
/// A robot's health-monitoring sample (S0 HMSPushData): key, value and timestamp.
/// </summary>
public class S1ProtoRobotHMSPushData : S1ProtoBase
{
    public string key = "";
    public double value;
    public long timestamp;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteString(key, 16);
        // Sending the bit pattern keeps the value exact, because UnPack converts it back with
        // Int64BitsToDouble.
        buffer.WriteLong(BitConverter.DoubleToInt64Bits(value));
        buffer.WriteLong(timestamp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        key = buffer.ReadString(16);
        value = BitConverter.Int64BitsToDouble(buffer.ReadLong());
        timestamp = buffer.ReadLong();
        return this;
    }

    public override int GetSize()
    {
        return 16 + 8 + 8;
    }
}
