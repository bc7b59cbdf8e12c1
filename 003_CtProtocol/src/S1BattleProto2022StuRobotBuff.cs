/*
 * Serialises one robot buff record to and from a ByteBuffer as a fixed 9-byte block. Pack and
 * UnPack walk the same seven fields in the same order, and GetSize reports the matching total.
 */
using System;

/// <summary>
/// A robot's buffs from SelvaVel; the adapter hands them to the robot as StuRobotBuff.
/// </summary>
public class S1BattleProto2022StuRobotBuff : S1ProtoBase
{
    public ushort Cmd;
    public byte HealBuff;
    public byte CoolBuff;
    public byte DefenceBuff;
    public byte DefenceDeBuff;
    public ushort AttackBuff;
    public byte RemainingEnergy;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(Cmd);
        buffer.WriteByte(HealBuff);
        buffer.WriteByte(CoolBuff);
        buffer.WriteByte(DefenceBuff);
        buffer.WriteByte(DefenceDeBuff);
        buffer.WriteUShort(AttackBuff);
        buffer.WriteByte(RemainingEnergy);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Cmd = buffer.ReadUShort();
        HealBuff = buffer.ReadByte();
        CoolBuff = buffer.ReadByte();
        DefenceBuff = buffer.ReadByte();
        DefenceDeBuff = buffer.ReadByte();
        AttackBuff = buffer.ReadUShort();
        RemainingEnergy = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Cmd 2, four one-byte buffs 4, AttackBuff 2 and RemainingEnergy 1 give 2+1+1+1+1+2+1 = 9,
        // which must match what Pack writes.
        return 2 + 1 + 1 + 1 + 1 + 2 + 1;
    }
}
