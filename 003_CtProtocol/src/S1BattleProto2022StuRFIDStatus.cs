/// <summary>
/// Which RFID areas the robot stands on, one value per area, then the shield figures.
/// </summary>
public class S1BattleProto2022StuRFIDStatus : S1ProtoBase
{
    /// <summary>
    /// The first two bytes on the wire, at offsets 0 and 1, come before any area value.
    /// </summary>
    public ushort Cmd;
    /// <summary>
    /// Each area value is a 4-byte uint, and all 24 of them run in this order from offset 2 to
    /// offset 97.
    /// </summary>
    public uint OwnBaseArea;
    public uint OwnCenterUplandArea;
    public uint EnemyCenterUplandArea;
    public uint OwnTrapezoidUplandArea;
    public uint EnemyTrapezoidUplandArea;
    public uint OwnFlyAreaFront;
    public uint EnemyFlyAreaFront;
    public uint OwnFlyAreaBack;
    public uint EnemyFlyAreaBack;
    public uint OwnTransitionHighwayaUp;
    public uint OwnTransitionHighwayDown;
    public uint EnemyTransitionHighwayaUp;
    public uint EnemyTransitionHighwayDown;
    public uint OwnTransitionRoadUp;
    public uint OwnTransitionRoadDown;
    public uint EnemyTransitionRoadUp;
    public uint EnemyTransitionRoadDown;
    public uint OwnOutpostArea;
    public uint OwnHpPointArea;
    public uint OwnIslandArea;
    public uint EnemyIslandArea;
    public uint OwnExchangeArea;
    public uint CenterPointArea;
    /// <summary>
    /// OwnFortressGainPoint is the last uint, at offsets 94 to 97.
    /// </summary>
    public uint OwnFortressGainPoint;
    /// <summary>
    /// Unlike its own-side partner, this field is a single byte on the wire, at offset 98; changing
    /// either width shifts every later field.
    /// </summary>
    public byte EnemyFortressGainPoint;
    /// <summary>
    /// The two shield ints sit at offsets 99 and 103 and end the message.
    /// </summary>
    public int blueShield;
    public int shieldMax;

    /// <summary>
    /// Writes every field in declaration order with no count or length prefix; the reader must know
    /// the layout exactly.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(Cmd);
        buffer.WriteUInt(OwnBaseArea);
        buffer.WriteUInt(OwnCenterUplandArea);
        buffer.WriteUInt(EnemyCenterUplandArea);
        buffer.WriteUInt(OwnTrapezoidUplandArea);
        buffer.WriteUInt(EnemyTrapezoidUplandArea);
        buffer.WriteUInt(OwnFlyAreaFront);
        buffer.WriteUInt(EnemyFlyAreaFront);
        buffer.WriteUInt(OwnFlyAreaBack);
        buffer.WriteUInt(EnemyFlyAreaBack);
        buffer.WriteUInt(OwnTransitionHighwayaUp);
        buffer.WriteUInt(OwnTransitionHighwayDown);
        buffer.WriteUInt(EnemyTransitionHighwayaUp);
        buffer.WriteUInt(EnemyTransitionHighwayDown);
        buffer.WriteUInt(OwnTransitionRoadUp);
        buffer.WriteUInt(OwnTransitionRoadDown);
        buffer.WriteUInt(EnemyTransitionRoadUp);
        buffer.WriteUInt(EnemyTransitionRoadDown);
        buffer.WriteUInt(OwnOutpostArea);
        buffer.WriteUInt(OwnHpPointArea);
        buffer.WriteUInt(OwnIslandArea);
        buffer.WriteUInt(EnemyIslandArea);
        buffer.WriteUInt(OwnExchangeArea);
        buffer.WriteUInt(CenterPointArea);
        buffer.WriteUInt(OwnFortressGainPoint);
        buffer.WriteByte(EnemyFortressGainPoint);
        buffer.WriteInt(blueShield);
        buffer.WriteInt(shieldMax);
    }

    /// <summary>
    /// Reads in exactly Pack's order and widths; the header is ignored, and the method returns this
    /// filled object.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Cmd = buffer.ReadUShort();
        OwnBaseArea = buffer.ReadUInt();
        OwnCenterUplandArea = buffer.ReadUInt();
        EnemyCenterUplandArea = buffer.ReadUInt();
        OwnTrapezoidUplandArea = buffer.ReadUInt();
        EnemyTrapezoidUplandArea = buffer.ReadUInt();
        OwnFlyAreaFront = buffer.ReadUInt();
        EnemyFlyAreaFront = buffer.ReadUInt();
        OwnFlyAreaBack = buffer.ReadUInt();
        EnemyFlyAreaBack = buffer.ReadUInt();
        OwnTransitionHighwayaUp = buffer.ReadUInt();
        OwnTransitionHighwayDown = buffer.ReadUInt();
        EnemyTransitionHighwayaUp = buffer.ReadUInt();
        EnemyTransitionHighwayDown = buffer.ReadUInt();
        OwnTransitionRoadUp = buffer.ReadUInt();
        OwnTransitionRoadDown = buffer.ReadUInt();
        EnemyTransitionRoadUp = buffer.ReadUInt();
        EnemyTransitionRoadDown = buffer.ReadUInt();
        OwnOutpostArea = buffer.ReadUInt();
        OwnHpPointArea = buffer.ReadUInt();
        OwnIslandArea = buffer.ReadUInt();
        EnemyIslandArea = buffer.ReadUInt();
        OwnExchangeArea = buffer.ReadUInt();
        CenterPointArea = buffer.ReadUInt();
        OwnFortressGainPoint = buffer.ReadUInt();
        EnemyFortressGainPoint = buffer.ReadByte();
        blueShield = buffer.ReadInt();
        shieldMax = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // 2 for Cmd + 24 × 4 for the uints + 1 for the byte + 2 × 4 for the shield ints = 107.
        return 107;
    }
}
