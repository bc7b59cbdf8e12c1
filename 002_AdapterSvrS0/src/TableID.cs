/// <summary>
/// Table group of a device's login (S1ProtoLoginReq.tid): one per robot kind, then the field
/// devices that log in like robots.
/// </summary>
public enum TableID
{
    TableGroup_Robot0,
    TableGroup_Robot1,
    TableGroup_Robot2,
    TableGroup_Robot3,
    TableGroup_Robot4,
    TableGroup_Robot5,
    TableGroup_Robot6,
    TableGroup_Robot7,
    TableGroup_Robot8,
    TableGroup_Robot9,
    TableGroup_Robot10,
    TableGroup_SentryBlood,
    TableGroup_FlyingDartLaunch,
    TableGroup_BuffPoints,
    TableGroup_OtherPlayers,
    TableGroup_TerrainsLocation,
}
