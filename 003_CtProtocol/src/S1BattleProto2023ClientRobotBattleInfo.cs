/// <summary>
/// One robot of S1BattleProto2023ClientServerRobotsBattleInfoSync; the same layout as the S0 RobotBattleInfo.
/// </summary>
public class S1BattleProto2023ClientRobotBattleInfo : S1ProtoBase
{
    public byte Robots0id;
    public byte BattleState;
    public byte CanRemoteHeal;
    public byte CanRemoteExchangeSmallBullet;
    public byte CanRemoteExchangeBigBullet;
    public byte RemaindBuyRevivalCount;
    /// <summary>
    /// BuyRevivalPrice is a signed 4-byte int and BattleStateCountDown a 4-byte float; they take
    /// offsets 6-9 and 10-13, after the six leading single bytes.
    /// </summary>
    public int BuyRevivalPrice;
    public float BattleStateCountDown;
    public byte IsOnHpPoint;
    public byte ChassisPowerCtrl;
    public byte GimbalPowerCtrl;
    public byte ShooterPowerCtrl;
    public byte isOccupiedFort;
    public byte isGaussianBlur;
    public byte isAtExchangeRFID;
    /// <summary>
    /// The two lock times are signed shorts at offsets 21-22 and 23-24, following the seven
    /// single-byte flags at 14-20.
    /// </summary>
    public short shootSpeedExceededLockTime;
    public short chassisExceededLockTime;
    public byte heatExceededLock;
    public byte chassisWeakState;
    /// <summary>
    /// blindTimeByMissile, at offsets 27-28, is the record's only unsigned 16-bit field;
    /// IsOnOutpostArea ends the record at offset 29.
    /// </summary>
    public ushort blindTimeByMissile;
    public byte IsOnOutpostArea;

    /// <summary>
    /// Pack must write exactly GetSize bytes in this order, because the batch sync message places
    /// records back to back with nothing between them.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Robots0id);
        buffer.WriteByte(BattleState);
        buffer.WriteByte(CanRemoteHeal);
        buffer.WriteByte(CanRemoteExchangeSmallBullet);
        buffer.WriteByte(CanRemoteExchangeBigBullet);
        buffer.WriteByte(RemaindBuyRevivalCount);
        buffer.WriteInt(BuyRevivalPrice);
        buffer.WriteFloat(BattleStateCountDown);
        buffer.WriteByte(IsOnHpPoint);
        buffer.WriteByte(ChassisPowerCtrl);
        buffer.WriteByte(GimbalPowerCtrl);
        buffer.WriteByte(ShooterPowerCtrl);
        buffer.WriteByte(isOccupiedFort);
        buffer.WriteByte(isGaussianBlur);
        buffer.WriteByte(isAtExchangeRFID);
        buffer.WriteShort(shootSpeedExceededLockTime);
        buffer.WriteShort(chassisExceededLockTime);
        buffer.WriteByte(heatExceededLock);
        buffer.WriteByte(chassisWeakState);
        buffer.WriteUShort(blindTimeByMissile);
        buffer.WriteByte(IsOnOutpostArea);
    }

    /// <summary>
    /// UnPack reads the 21 fields in Pack's order, ignores header and returns this instance, which
    /// the batch sync message casts and adds to its list.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Robots0id = buffer.ReadByte();
        BattleState = buffer.ReadByte();
        CanRemoteHeal = buffer.ReadByte();
        CanRemoteExchangeSmallBullet = buffer.ReadByte();
        CanRemoteExchangeBigBullet = buffer.ReadByte();
        RemaindBuyRevivalCount = buffer.ReadByte();
        BuyRevivalPrice = buffer.ReadInt();
        BattleStateCountDown = buffer.ReadFloat();
        IsOnHpPoint = buffer.ReadByte();
        ChassisPowerCtrl = buffer.ReadByte();
        GimbalPowerCtrl = buffer.ReadByte();
        ShooterPowerCtrl = buffer.ReadByte();
        isOccupiedFort = buffer.ReadByte();
        isGaussianBlur = buffer.ReadByte();
        isAtExchangeRFID = buffer.ReadByte();
        shootSpeedExceededLockTime = buffer.ReadShort();
        chassisExceededLockTime = buffer.ReadShort();
        heatExceededLock = buffer.ReadByte();
        chassisWeakState = buffer.ReadByte();
        blindTimeByMissile = buffer.ReadUShort();
        IsOnOutpostArea = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Six single bytes + int 4 + float 4 + seven single bytes + two shorts 4 + two single
        // bytes + ushort 2 + one byte = 30. The batch sync multiplies this by the robot count, so
        // it must match Pack.
        return 30;
    }
}
