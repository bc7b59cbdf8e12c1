/*
 * Carries the base shell state as twelve single-byte fields and moves them through a ByteBuffer.
 * Pack writes the fields in declaration order and UnPack reads them back in that same order, so
 * the two must change together. GetSize reports the resulting fixed length of 12 bytes.
 */
using System.ComponentModel;
using SelvaVel;

[Description("基地外壳状态(上行)-BaseShellStatus")]
public class S1BattleProto2022BaseShellStatus : S1ProtoBase
{
    /// <summary>
    /// The shell state is a four-value code rather than a bit field, and each motor status below is
    /// a whole byte of its own rather than a packed bit.
    /// </summary>
    [Description("0:闭合状态  1:正在展开 2.正在闭合 3.展开状态")]
    public byte BaseStatus;

    [Description("一号电机状态; 0:正常  1：不正常")]
    public byte BaseMotoOneStatus;

    [Description("0:堵转  1：不堵转")]
    public byte BaseMotoOneBlockStatus;

    [Description("在线 1.不在线")]
    public byte BaseMotoOneOnlineStatus;

    [Description("二号电机状态; 0:正常  1：不正常")]
    public byte BaseMotoTwoStatus;

    [Description("0:堵转  1：不堵转")]
    public byte BaseMotoTwoBlockStatus;

    [Description("在线 1.不在线")]
    public byte BaseMotoTwoOnlineStatus;

    [Description("三号电机状态； 0:正常  1：不正常")]
    public byte BaseMotoThreeStatus;

    [Description("0:堵转  1：不堵转")]
    public byte BaseMotoThreeBlockStatus;

    [Description("在线 1.不在线")]
    public byte BaseMotoThreeOnlineStatus;

    /// <summary>
    /// The two reserved bytes carry no meaning here but are still written and read, which keeps the
    /// message at its full 12 bytes.
    /// </summary>
    public byte Reserved0;

    public byte Reserved2;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(BaseStatus);
        buffer.WriteByte(BaseMotoOneStatus);
        buffer.WriteByte(BaseMotoOneBlockStatus);
        buffer.WriteByte(BaseMotoOneOnlineStatus);
        buffer.WriteByte(BaseMotoTwoStatus);
        buffer.WriteByte(BaseMotoTwoBlockStatus);
        buffer.WriteByte(BaseMotoTwoOnlineStatus);
        buffer.WriteByte(BaseMotoThreeStatus);
        buffer.WriteByte(BaseMotoThreeBlockStatus);
        buffer.WriteByte(BaseMotoThreeOnlineStatus);
        buffer.WriteByte(Reserved0);
        buffer.WriteByte(Reserved2);
    }

    /// <summary>
    /// The header argument is not consulted; the fields are overwritten in place and the same
    /// instance is returned as the base type.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        BaseStatus = buffer.ReadByte();
        BaseMotoOneStatus = buffer.ReadByte();
        BaseMotoOneBlockStatus = buffer.ReadByte();
        BaseMotoOneOnlineStatus = buffer.ReadByte();
        BaseMotoTwoStatus = buffer.ReadByte();
        BaseMotoTwoBlockStatus = buffer.ReadByte();
        BaseMotoTwoOnlineStatus = buffer.ReadByte();
        BaseMotoThreeStatus = buffer.ReadByte();
        BaseMotoThreeBlockStatus = buffer.ReadByte();
        BaseMotoThreeOnlineStatus = buffer.ReadByte();
        Reserved0 = buffer.ReadByte();
        Reserved2 = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 12;
    }
}
