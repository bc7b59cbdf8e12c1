/*
 * Reply giving the NTP server address as a single 4-byte uint, IP. Pack writes it, UnPack reads
 * it, and GetSize counts it as 4.
 */
using System.ComponentModel;

[Description("回复NTP服务器地址-NtpServerIpAck")]
public class S1BattleProto2022RobotNtpServerIpAck : S1ProtoBase
{
     public uint IP;//S1Common.Buff_Len_32;

     public override void Pack(ByteBuffer buffer)
     {
         buffer.WriteUInt(IP);
     }

     public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
     {
        IP = buffer.ReadUInt();
        return this;
     }
    public override int GetSize()
    {
        return 4;
    }
}
