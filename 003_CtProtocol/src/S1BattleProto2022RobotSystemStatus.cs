/*
 * Per-module status block: 34 single bytes (power, RFID, camera, blood, shooter detectors, UWB,
 * ten armors, capacitor, and extension slots A0–A6, B0–B2, C0–C2), then an int count and that many
 * reserved bytes. S1BattleProto2022RobotStatusData packs and unpacks it in the middle of its own
 * layout. Any change in this block's length therefore moves where every later field in that
 * message starts.
 */
using System.Collections.Generic;

public class S1BattleProto2022RobotSystemStatus : S1ProtoBase
{
    public byte power;
    public byte rfid0;
    public byte rfid1;
    public byte camera;
    public byte blood0;
    public byte blood1;
    public byte shooterDetect0;
    public byte shooterDetect1;
    public byte shooterDetect2;
    public byte uwb;
    public byte armor0;
    public byte armor1;
    public byte armor2;
    public byte armor3;
    public byte armor4;
    public byte armor5;
    public byte armor6;
    public byte armor7;
    public byte armor8;
    public byte armor9;
    public byte cap;
    public byte extA0;
    public byte extA1;
    public byte extA2;
    public byte extA3;
    public byte extA4;
    public byte extA5;
    public byte extA6;
    public byte extB0;
    public byte extB1;
    public byte extB2;
    public byte extC0;
    public byte extC1;
    public byte extC2;
    /// <summary>
    /// Defaults to 3 while ReservedList starts empty. Pack writes this count and then indexes the
    /// list, so a new instance needs at least reservedCount entries added before packing, or the
    /// indexer throws ArgumentOutOfRangeException.
    /// </summary>
    public int reservedCount = 3;
    public List<byte> ReservedList = new List<byte>();
    public override void Pack(ByteBuffer buffer)
    {
        // The byte order below must match UnPack one for one.
        buffer.WriteByte(power);
        buffer.WriteByte(rfid0);
        buffer.WriteByte(rfid1);
        buffer.WriteByte(camera);
        buffer.WriteByte(blood0);
        buffer.WriteByte(blood1);
        buffer.WriteByte(shooterDetect0);
        buffer.WriteByte(shooterDetect1);
        buffer.WriteByte(shooterDetect2);
        buffer.WriteByte(uwb);
        buffer.WriteByte(armor0);
        buffer.WriteByte(armor1);
        buffer.WriteByte(armor2);
        buffer.WriteByte(armor3);
        buffer.WriteByte(armor4);
        buffer.WriteByte(armor5);
        buffer.WriteByte(armor6);
        buffer.WriteByte(armor7);
        buffer.WriteByte(armor8);
        buffer.WriteByte(armor9);
        buffer.WriteByte(cap);
        buffer.WriteByte(extA0);
        buffer.WriteByte(extA1);
        buffer.WriteByte(extA2);
        buffer.WriteByte(extA3);
        buffer.WriteByte(extA4);
        buffer.WriteByte(extA5);
        buffer.WriteByte(extA6);
        buffer.WriteByte(extB0);
        buffer.WriteByte(extB1);
        buffer.WriteByte(extB2);
        buffer.WriteByte(extC0);
        buffer.WriteByte(extC1);
        buffer.WriteByte(extC2);

        // The count goes out first so UnPack knows how many reserved bytes to read; a count of
        // zero or less writes no bytes after it.
        buffer.WriteInt(reservedCount);
        for (var i = 0; i < reservedCount; i++)
        {
            buffer.WriteByte(ReservedList[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        power = buffer.ReadByte();
        rfid0 = buffer.ReadByte();
        rfid1 = buffer.ReadByte();
        camera = buffer.ReadByte();
        blood0 = buffer.ReadByte();
        blood1 = buffer.ReadByte();
        shooterDetect0 = buffer.ReadByte();
        shooterDetect1 = buffer.ReadByte();
        shooterDetect2 = buffer.ReadByte();
        uwb = buffer.ReadByte();
        armor0 = buffer.ReadByte();
        armor1 = buffer.ReadByte();
        armor2 = buffer.ReadByte();
        armor3 = buffer.ReadByte();
        armor4 = buffer.ReadByte();
        armor5 = buffer.ReadByte();
        armor6 = buffer.ReadByte();
        armor7 = buffer.ReadByte();
        armor8 = buffer.ReadByte();
        armor9 = buffer.ReadByte();
        cap = buffer.ReadByte();
        extA0 = buffer.ReadByte();
        extA1 = buffer.ReadByte();
        extA2 = buffer.ReadByte();
        extA3 = buffer.ReadByte();
        extA4 = buffer.ReadByte();
        extA5 = buffer.ReadByte();
        extA6 = buffer.ReadByte();
        extB0 = buffer.ReadByte();
        extB1 = buffer.ReadByte();
        extB2 = buffer.ReadByte();
        extC0 = buffer.ReadByte();
        extC1 = buffer.ReadByte();
        extC2 = buffer.ReadByte();
        // The count from the wire replaces the default of 3, and bytes are appended to
        // ReservedList, so a reused instance keeps its earlier entries ahead of the new ones.
        reservedCount = buffer.ReadInt();
        for (var i = 0; i < reservedCount; i++)
        {
            ReservedList.Add(buffer.ReadByte());
        }

        return this;
    }
    public override int GetSize()
    {
        // 34 status bytes + 4 for the count + one per reserved byte; the default count of 3 gives
        // 34 + 4 + 3 = 41.
        return 34 + 4 + reservedCount;
    }
}
