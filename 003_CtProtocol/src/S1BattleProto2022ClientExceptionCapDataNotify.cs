/*
 * Sends a notification whose body is a one-byte count followed by that many bytes. Pack writes
 * this layout and UnPack reads it back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DotNetty.Buffers;

[Description("电容检测-电容异常同步给裁判端-ExceptionCapData")]
public class S1BattleProto2022ClientExceptionCapDataNotify : S1ProtoBase
{
    public byte robotidListLen = 22;
    public List<byte> robotidList = new List<byte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotidListLen);
        // robotidList must already hold at least robotidListLen entries, or indexing throws.
        for (int i = 0; i < robotidListLen; i++)
        {
            buffer.WriteByte(robotidList[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotidListLen = buffer.ReadByte();
        for (int i = 0; i < robotidListLen; i++)
        {
            // Entries are appended without clearing, so unpacking into a reused instance
            // accumulates them.
            robotidList.Add(buffer.ReadByte());
        }
        return this;
    }

    public override int GetSize()
    {
        // 1 count byte plus the default 22 entries; this is fixed and does not follow
        // robotidListLen.
        return 23;
    }

}
