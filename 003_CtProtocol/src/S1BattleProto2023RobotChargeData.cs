/*
 * Moves a 4-byte float current followed by a 2-byte unsigned energy through a ByteBuffer, in the
 * same order in both directions.
 */
using System;

/// <summary>
/// A robot's charging data (S0 RobotChargeData) for SelvaVel.
/// </summary>
public class S1BattleProto2023RobotChargeData : S1ProtoBase
{
    public float averageCurrent;
    public ushort chargingEnergy;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(averageCurrent);
        buffer.WriteUShort(chargingEnergy);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        averageCurrent = buffer.ReadFloat();
        chargingEnergy = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // float 4 + ushort 2 = 6, which must track Pack.
        return 4 + 2;
    }
}
