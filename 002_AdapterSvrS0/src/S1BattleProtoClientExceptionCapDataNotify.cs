/*
 * Sends the robots flagged with capacitor faults to the referee side as a one-byte count followed
 * by that many ID bytes. ExceptionCapData describes a fixed 22-byte layout for marshalling.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ProtoBase;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExceptionCapData
{
    [MarshalAs( UnmanagedType.ByValArray, SizeConst = 22 )]
    public byte[] robotcapex;
}

/// <summary>
/// <remarks>
/// <para>BattleProto2022ClientExceptionCapDataNotify</para>
/// <para>由服务器(客户端)推送电容异常数据</para>
/// </remarks>
/// </summary>
[Description("电容检测-电容异常同步给裁判端-ExceptionCapData")]
public class S1BattleProto2022ClientExceptionCapDataNotify : S1ProtoBase
{
    /// <summary>
    /// Pack writes exactly this many entries, so robotidList must hold at least robotidListLen
    /// items or the indexing throws.
    /// </summary>
    public byte robotidListLen = 22;                          //机器人ID列表长度
    public List<byte> robotidList = new List<byte>(); //电容异常机器人

    public override void Pack( ByteBuffer buffer )
    {
        buffer.WriteByte( robotidListLen );
        for ( int i = 0; i < robotidListLen; i++ )
        {
            buffer.WriteByte( robotidList[ i ] );
        }
    }

    public override S1ProtoBase UnPack( S1ProtoHeader header, ByteBuffer buffer )
    {
        robotidListLen = buffer.ReadByte(); //机器人ID列表长度
        for ( int i = 0; i < robotidListLen; i++ )
        {
            // IDs are appended, so a second UnPack on the same instance keeps the earlier IDs
            // ahead of the new ones.
            robotidList.Add( buffer.ReadByte() );
        }
        return this;
    }

    public override int GetSize()
    {
        // This is fixed at 23 whatever count was read or written.
        return 22 + 1;
    }
}
