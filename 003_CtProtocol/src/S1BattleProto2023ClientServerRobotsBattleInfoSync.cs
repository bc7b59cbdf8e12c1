/*
 * Packs a one-byte robot count followed by that many fixed-size robot records, and unpacks by
 * reading the count, then building and appending one record object per count.
 */
using System.Collections.Generic;

/// <summary>
/// Battle state of every robot: a count, then one S1BattleProto2023ClientRobotBattleInfo each.
/// </summary>
public class S1BattleProto2023ClientServerRobotsBattleInfoSync : S1ProtoBase
{
    public byte RobotsNum;
    public List<S1BattleProto2023ClientRobotBattleInfo> RobotsBattleInfoSyncDatas = new List<S1BattleProto2023ClientRobotBattleInfo>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RobotsNum);
        // The loop follows RobotsNum, not the list length, so the list must hold at least
        // RobotsNum entries.
        for (int i = 0; i < RobotsNum; i++)
        {
            RobotsBattleInfoSyncDatas[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotsNum = buffer.ReadByte();
        // UnPack appends after any entries already in the list, while Pack and GetSize go by
        // RobotsNum.
        for (int i = 0; i < RobotsNum; i++)
        {
            RobotsBattleInfoSyncDatas.Add((S1BattleProto2023ClientRobotBattleInfo)new S1BattleProto2023ClientRobotBattleInfo().UnPack(header, buffer));
        }
        return this;
    }

    public override int GetSize()
    {
        // For example, 3 robots give 1 + 3 × 30 = 91 bytes, and none gives 1.
        return 1 + RobotsNum * new S1BattleProto2023ClientRobotBattleInfo().GetSize();
    }
}
