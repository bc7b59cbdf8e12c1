/*
 * Sends one text message as a fixed 256-byte string, the same width in Pack, UnPack and GetSize.
 */
using System.ComponentModel;
[Description("发送信息到ServerUI-ServerUIMessage")]
public class S1BattleProto2022ClientServerUIMessage : S1ProtoBase
{
    [Length("S1Common.Buff_Len_256")]
    public string msg;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteString(this.msg, 256);

        return;
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.msg = buffer.ReadString(256);
        return this;
    }

    override public int GetSize()
    {
        return 256;
    }
}
