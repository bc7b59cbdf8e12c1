/*
 * Serializes an add-blood-bag notification whose only payload is the team id, packed and unpacked
 * as a single int.
 */
using System.ComponentModel;
using Google.Protobuf.WellKnownTypes;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
[Description("中心增益点-添加血包同步协议-AddBloodBagNotify")]
public class S1BattleProto2022ClientAddBloodBagNotify : S1ProtoBase
{
    #region 协议成员

    [Description("获得血包的队伍id")]
    public int teamid;

    #endregion

    #region 基础方法

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(teamid);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        teamid = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // Size of the one int that Pack writes; it must change in step with Pack and UnPack.
        return 4;
    }

    #endregion
}
