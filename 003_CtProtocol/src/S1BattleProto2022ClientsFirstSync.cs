/*
 * Packs and unpacks the first full sync sent to clients: game mode, battle data, robot first data,
 * client statuses, robot statuses and court yaw. RobotsNum and ClientNum are written as single
 * bytes and set the counts on the wire, so each list holds at most 255 entries.
 */
using System;
using System.Collections.Generic;

public class S1BattleProto2022ClientsFirstSync : S1ProtoBase
{
    public byte GameMode;
    public S1BattleProto2022ClientBattleFirstData BattleFirstData = new S1BattleProto2022ClientBattleFirstData();
    public byte RobotsNum;
    public List<S1BattleProto2022ClientRobotFirstData> RobotsFirstData = new List<S1BattleProto2022ClientRobotFirstData>();
    public byte ClientNum;
    public List<byte> ClientsStatus = new List<byte>();
    public List<S1BattleProto2022ClientRobotStatusNotify> RobotStatus = new List<S1BattleProto2022ClientRobotStatusNotify>();
    public float CourtYawOffset;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(GameMode);
        BattleFirstData.Pack(buffer);
        buffer.WriteByte(RobotsNum);
        // Pack loops on RobotsNum and ClientNum, not on the list counts, so each list must hold at
        // least that many entries.
        for (int i = 0; i < RobotsNum; i++)
            RobotsFirstData[i].Pack(buffer);
        buffer.WriteByte(ClientNum);
        for (int i = 0; i < ClientNum; i++)
            buffer.WriteByte(ClientsStatus[i]);
        // Robot statuses follow the client statuses on the wire, not their robot's first data, and
        // use the same RobotsNum count.
        for (int i = 0; i < RobotsNum; i++)
            RobotStatus[i].Pack(buffer);
        buffer.WriteFloat(CourtYawOffset);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        GameMode = buffer.ReadByte();
        BattleFirstData.UnPack(header, buffer);
        RobotsNum = buffer.ReadByte();
        // Each list is cleared before it is refilled, so unpacking into a reused object never adds
        // to old entries.
        RobotsFirstData.Clear();
        for (int i = 0; i < RobotsNum; i++)
            RobotsFirstData.Add((S1BattleProto2022ClientRobotFirstData)new S1BattleProto2022ClientRobotFirstData().UnPack(header, buffer));
        ClientNum = buffer.ReadByte();
        ClientsStatus.Clear();
        for (int i = 0; i < ClientNum; i++)
            ClientsStatus.Add(buffer.ReadByte());
        RobotStatus.Clear();
        for (int i = 0; i < RobotsNum; i++)
            RobotStatus.Add((S1BattleProto2022ClientRobotStatusNotify)new S1BattleProto2022ClientRobotStatusNotify().UnPack(header, buffer));
        CourtYawOffset = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        // Example: with 2 robots and 3 clients, the size is 1 + B + 1 + 2R + 1 + 3 + 2×16 + 4 = B
        // + 2R + 42, where B is the battle data size and R the robot first-data size.
        return 1 + BattleFirstData.GetSize() + 1 + RobotsNum * new S1BattleProto2022ClientRobotFirstData().GetSize() + 1 + ClientNum * 1 + RobotsNum * new S1BattleProto2022ClientRobotStatusNotify().GetSize() + 4;
    }
}
