/*
 * Serializes a hardware module table of 27 single-byte fields and is the first nested part of the
 * configuration reply. Pack writes the fields in declaration order and UnPack reads them back in
 * that same order into this instance. Only a byte's position identifies its field, because nothing
 * else on the wire marks which byte is which.
 */
using static S1Battle.S1Coding;

public class S1BattleProto2022ModuleNum : S1ProtoBase
{

    /// <summary>
    /// Nine count bytes come first, at offsets 0 to 8, from SmallStrikeNum through UwbNum.
    /// </summary>
    public byte SmallStrikeNum;
    public byte BigStrikeNum;
    public byte LightBarNUm;
    public byte PowerNum;
    public byte SmallShootNum;
    public byte BigShootNum;
    public byte CameraNum;
    public byte RfidNum;
    public byte UwbNum;
    /// <summary>
    /// The nine Imp bytes follow, at offsets 9 to 17.
    /// </summary>
    public byte SmallArmorImp;
    public byte BigArmorImp;
    public byte LightBrdImp;
    public byte PowerBrdImp;
    public byte SmallShotImp;
    public byte BigShotImp;
    public byte CameraImp;
    public byte RfidImp;
    public byte UwbImp;

    /// <summary>
    /// From here the Num and Imp bytes alternate in pairs: Cap at 18 and 19, then ExtTypeA,
    /// ExtTypeB and ExtTypeC at 20 to 25.
    /// </summary>
    public byte CapNum;
    public byte CapImp;

    public byte ExtTypeANum;
    public byte ExtTypeAImp;
    public byte ExtTypeBNum;
    public byte ExtTypeBImp;
    public byte ExtTypeCNum;
    public byte ExtTypeCImp;
    /// <summary>
    /// Res is the last byte, at offset 26, and is packed and unpacked like any other field.
    /// </summary>
    public byte Res;
    
    public override void Pack(ByteBuffer buffer)
    {
        // Every field is one byte, so values above 255 cannot be represented. Values are sent as
        // held, without range checks.
        buffer.WriteByte(this.SmallStrikeNum);
        buffer.WriteByte(this.BigStrikeNum);
        buffer.WriteByte(this.LightBarNUm);
        buffer.WriteByte(this.PowerNum);
        buffer.WriteByte(this.SmallShootNum);
        buffer.WriteByte(this.BigShootNum);
        buffer.WriteByte(this.CameraNum);
        buffer.WriteByte(this.RfidNum);
        buffer.WriteByte(this.UwbNum);
        buffer.WriteByte(this.SmallArmorImp);
        buffer.WriteByte(this.BigArmorImp);
        buffer.WriteByte(this.LightBrdImp);
        buffer.WriteByte(this.PowerBrdImp);
        buffer.WriteByte(this.SmallShotImp);
        buffer.WriteByte(this.BigShotImp);
        buffer.WriteByte(this.CameraImp);
        buffer.WriteByte(this.RfidImp);
        buffer.WriteByte(this.UwbImp);
        buffer.WriteByte(this.CapNum);
        buffer.WriteByte(this.CapImp);
        buffer.WriteByte(this.ExtTypeANum);
        buffer.WriteByte(this.ExtTypeAImp);
        buffer.WriteByte(this.ExtTypeBNum);
        buffer.WriteByte(this.ExtTypeBImp);
        buffer.WriteByte(this.ExtTypeCNum);
        buffer.WriteByte(this.ExtTypeCImp);
        buffer.WriteByte(this.Res);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Reads in the same order as Pack, overwrites every field and returns this instance.
        this.SmallStrikeNum = buffer.ReadByte();
        this.BigStrikeNum = buffer.ReadByte();
        this.LightBarNUm = buffer.ReadByte();
        this.PowerNum = buffer.ReadByte();
        this.SmallShootNum = buffer.ReadByte();
        this.BigShootNum = buffer.ReadByte();
        this.CameraNum = buffer.ReadByte();
        this.RfidNum = buffer.ReadByte();
        this.UwbNum = buffer.ReadByte();
        this.SmallArmorImp = buffer.ReadByte();
        this.BigArmorImp = buffer.ReadByte();
        this.LightBrdImp = buffer.ReadByte();
        this.PowerBrdImp = buffer.ReadByte();
        this.SmallShotImp = buffer.ReadByte();
        this.BigShotImp = buffer.ReadByte();
        this.CameraImp = buffer.ReadByte();
        this.RfidImp = buffer.ReadByte();
        this.UwbImp = buffer.ReadByte();
        this.CapNum  = buffer.ReadByte();
        this.CapImp  = buffer.ReadByte();
        this.ExtTypeANum = buffer.ReadByte();
        this.ExtTypeAImp = buffer.ReadByte();
        this.ExtTypeBNum = buffer.ReadByte();
        this.ExtTypeBImp = buffer.ReadByte();
        this.ExtTypeCNum = buffer.ReadByte();
        this.ExtTypeCImp = buffer.ReadByte();
        this.Res = buffer.ReadByte();
        return this;
    }



    public override int GetSize()
    {
        // 27 = 9 counts + 9 Imp bytes + 2 Cap bytes + 6 Ext bytes + 1 Res.
        return 27;
    }

}
