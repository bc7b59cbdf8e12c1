/*
 * Carries the connect, state and error bytes for two lift devices and a third device, plus its
 * battery byte, for one team given by id. The record is eleven single bytes. Pack and UnPack
 * handle them in the same order, and GetSize returns that count.
 */
using System.ComponentModel;
[Description("给serverUI同步飞猫状态-SafetySync")]
public class S1BattleProto2022ClientSafetySync : S1ProtoBase
{
    [Description("1红 2蓝")]
    public byte id;
    [Description("升降机设备取消")]
    public byte lift1Connect;
    [Description("升降机设备取消")]
    public byte lift2Connect;
    public byte flycatConnect;
    [Description("升降机设备取消")]
    public byte lift1State;
    public byte lift2State;
    public byte flycatState;
    [Description("升降机设备取消")]
    public byte lift1Error;
    public byte lift2Error;
    public byte catError;
    public byte flycatBattery;

    /// <summary>
    /// The order is id, then the three connect bytes, then the three state bytes, then the three
    /// error bytes, then battery. UnPack must keep this exact sequence.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.id);
        buffer.WriteByte(this.lift1Connect);
        buffer.WriteByte(this.lift2Connect);
        buffer.WriteByte(this.flycatConnect);
        buffer.WriteByte(this.lift1State);
        buffer.WriteByte(this.lift2State);
        buffer.WriteByte(this.flycatState);
        buffer.WriteByte(this.lift1Error);
        buffer.WriteByte(this.lift2Error);
        buffer.WriteByte(this.catError);
        buffer.WriteByte(this.flycatBattery);



        return;
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.id = buffer.ReadByte();
        this.lift1Connect = buffer.ReadByte();
        this.lift2Connect = buffer.ReadByte();
        this.flycatConnect = buffer.ReadByte();
        this.lift1State = buffer.ReadByte();
        this.lift2State = buffer.ReadByte();
        this.flycatState = buffer.ReadByte();
        this.lift1Error = buffer.ReadByte();
        this.lift2Error = buffer.ReadByte();
        this.catError = buffer.ReadByte();
        this.flycatBattery = buffer.ReadByte();
        return this;
    }

    override public int GetSize()
    {
        // Eleven one-byte fields, so 11 bytes.
        return 11;
    }
}
