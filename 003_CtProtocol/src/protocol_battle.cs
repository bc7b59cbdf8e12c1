/*
 * Carries one team id for the blood-bag notification at the central buff point. Pack writes it,
 * UnPack reads it back into the same instance, and GetSize reports its fixed size.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using Proto;

/*
 * 战斗相关协议
*/
[Description("中心增益点-添加血包同步协议-AddBloodBagNotify")]
public class S1BattleProto2022ClientAddBloodBagNotify : S1ProtoBase
{
    [Description("获得血包的队伍id")]
    public int teamid;
        
    public override void Pack( ByteBuffer buffer)
    {
        buffer.WriteInt(this.teamid);
    }

    public override  S1ProtoBase UnPack( S1ProtoHeader header,  ByteBuffer buffer)
    {
        teamid = buffer.ReadInt();
        // Fills this instance in place and returns it rather than creating a new object.
        return this;
    }

    public override int GetSize()
    {
        // Fixed size of the single int teamid that Pack writes; change it together with Pack if
        // fields are added.
        return 4;
    }
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_中心增益点_Notify_添加血包
{
    public int teamid;

}
