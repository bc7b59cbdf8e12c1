/*
 * Moves six single-byte values through a ByteBuffer in a fixed order. Pack and UnPack share that
 * order, and GetSize reports the matching 6 bytes.
 */
using System;

/// <summary>
/// Armor hit light settings from SelvaVel, and the module (type, id) of the robot they go to.
/// </summary>
public class S1BattleProto2023RobotArmorHitedLightSetting : S1ProtoBase
{
    public byte serverControll;
    public byte setSmallAttack;
    public byte setGolfAttack;
    public byte setCollisionAttack;
    /// <summary>
    /// ModuleType and ModuleID close the layout at offsets 4 and 5, after the four setting bytes.
    /// </summary>
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(serverControll);
        buffer.WriteByte(setSmallAttack);
        buffer.WriteByte(setGolfAttack);
        buffer.WriteByte(setCollisionAttack);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        serverControll = buffer.ReadByte();
        setSmallAttack = buffer.ReadByte();
        setGolfAttack = buffer.ReadByte();
        setCollisionAttack = buffer.ReadByte();
        ModuleType = buffer.ReadByte();
        ModuleID = buffer.ReadByte();
        // UnPack ignores header and returns this instance filled in.
        return this;
    }

    public override int GetSize()
    {
        return 1 + 1 + 1 + 1 + 1 + 1;
    }
}
