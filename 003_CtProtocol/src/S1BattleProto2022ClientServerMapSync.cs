/*
 * Sends a yaw offset, an anchor mask and a counted list of map entries, one per robot. The count
 * byte goes out ahead of the entries so UnPack knows how many to read.
 */
using System.Collections.Generic;
using System.ComponentModel;
[Description("Server端小地图-ServerMapSync")]
public class S1BattleProto2022ClientServerMapSync : S1ProtoBase
{
    public float yaw_offset;
    public byte anchor_mask;
    public byte robotidListLen = 22;
    public List<S1BattleProto2022ClientRobotMapData> robotidList = new List<S1BattleProto2022ClientRobotMapData>();//class by ref

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(this.yaw_offset);
        buffer.WriteByte(this.anchor_mask);
        // The count written is robotidListLen, which starts at 22, so robotidList must already
        // hold at least that many items.
        buffer.WriteByte(robotidListLen);
        for (int i = 0; i < robotidListLen; i++)
        {
            robotidList[i].Pack(buffer);

        }


        return;
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.yaw_offset = buffer.ReadFloat();
        this.anchor_mask = buffer.ReadByte();
        // The count comes from the wire. Items are appended, so a reused instance keeps its
        // earlier entries.
        this.robotidListLen = buffer.ReadByte();
        for (int i = 0; i < robotidListLen; i++)
        {
            S1BattleProto2022ClientRobotMapData item = new S1BattleProto2022ClientRobotMapData();
            robotidList.Add((S1BattleProto2022ClientRobotMapData)item.UnPack(header, buffer));

        }
        return this;
    }

    override public int GetSize()
    {
        // Returns 314 whatever robotidListLen holds: 6 header bytes plus 308 for 22 entries.
        return 314;
    }
}
