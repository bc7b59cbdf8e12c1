/// <summary>
/// HP of every robot and building, red then blue; the same layout as RMCore.Entities.StuRobotCurrentHP.
/// </summary>
public class S1BattleProto2022StuRobotCurrentHP : S1ProtoBase
{
    /// <summary>
    /// Pack writes cmd as it stands, and nothing in this class sets it, so its value comes from
    /// whoever fills the object.
    /// </summary>
    public ushort cmd;
    /// <summary>
    /// The red block is eight ushort values after cmd, at offsets 2 to 17: five robot slots, then
    /// guard, outpost and base.
    /// </summary>
    public ushort redHero;
    public ushort redSapper;
    public ushort redInfantry_1;
    public ushort redInfantry_2;
    public ushort redInfantry_3;
    public ushort redGuard;
    public ushort redOutpost;
    public ushort redBase;
    /// <summary>
    /// The blue block repeats the red order at offsets 18 to 33, so the nth blue field pairs with
    /// the nth red one.
    /// </summary>
    public ushort blueHero;
    public ushort blueSapper;
    public ushort blueInfantry_1;
    public ushort blueInfantry_2;
    public ushort blueInfantry_3;
    public ushort blueGuard;
    public ushort blueOutpost;
    public ushort blueBase;

    /// <summary>
    /// Pack and UnPack must keep the same field order; moving a field in only one of them shifts
    /// every later value by two bytes.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(cmd);
        buffer.WriteUShort(redHero);
        buffer.WriteUShort(redSapper);
        buffer.WriteUShort(redInfantry_1);
        buffer.WriteUShort(redInfantry_2);
        buffer.WriteUShort(redInfantry_3);
        buffer.WriteUShort(redGuard);
        buffer.WriteUShort(redOutpost);
        buffer.WriteUShort(redBase);
        buffer.WriteUShort(blueHero);
        buffer.WriteUShort(blueSapper);
        buffer.WriteUShort(blueInfantry_1);
        buffer.WriteUShort(blueInfantry_2);
        buffer.WriteUShort(blueInfantry_3);
        buffer.WriteUShort(blueGuard);
        buffer.WriteUShort(blueOutpost);
        buffer.WriteUShort(blueBase);
    }

    /// <summary>
    /// UnPack ignores header and overwrites every field of this instance before returning it.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        cmd = buffer.ReadUShort();
        redHero = buffer.ReadUShort();
        redSapper = buffer.ReadUShort();
        redInfantry_1 = buffer.ReadUShort();
        redInfantry_2 = buffer.ReadUShort();
        redInfantry_3 = buffer.ReadUShort();
        redGuard = buffer.ReadUShort();
        redOutpost = buffer.ReadUShort();
        redBase = buffer.ReadUShort();
        blueHero = buffer.ReadUShort();
        blueSapper = buffer.ReadUShort();
        blueInfantry_1 = buffer.ReadUShort();
        blueInfantry_2 = buffer.ReadUShort();
        blueInfantry_3 = buffer.ReadUShort();
        blueGuard = buffer.ReadUShort();
        blueOutpost = buffer.ReadUShort();
        blueBase = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // Seventeen ushort fields of two bytes each: 17 × 2 = 34.
        return 34;
    }
}
