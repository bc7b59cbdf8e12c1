using System;

/// <summary>
/// The serial link figures of a student machine (S0 StudentSerialPortInfos): its type, loss rate in percent and delay.
/// </summary>
public class S1ProtoRobotStudentSerialPortInfos : S1ProtoBase
{
    public byte other_type;
    public ushort other_PLR;
    public ushort other_delay;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(other_type);
        buffer.WriteUShort(other_PLR);
        buffer.WriteUShort(other_delay);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        other_type = buffer.ReadByte();
        other_PLR = buffer.ReadUShort();
        other_delay = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        return 1 + 2 + 2;
    }
}
