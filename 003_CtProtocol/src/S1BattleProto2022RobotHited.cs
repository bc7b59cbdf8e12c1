/*
 * Reports one hit on a robot: projectile type, speed, armor id, pressure, the robot's x/y/z
 * position at the time, and a 64-bit timestamp. Pack and UnPack use the same field order. Because
 * one-, two- and four-byte fields are mixed, a wrong width here shifts every later field.
 */
using System.ComponentModel;

public class S1BattleProto2022RobotHited : S1ProtoBase
{
    [Description("子弹类型")]
    public byte onHitType;
    [Description("子弹射速 ")]
    public ushort attackSpeed; //S1Common.Buff_Len_16;
    [Description("装甲ID")]
    public byte armorNumber;
    [Description("子弹压力")]
    public float press;//S1Common.Buff_Len_32;
    [Description("受击时机器人位置x")]
    public float x; //S1Common.Buff_Len_32;
    [Description("受击时机器人位置y")]
    public float y;// S1Common.Buff_Len_32;
    [Description("受击时机器人位置z")]
    public float z; //S1Common.Buff_Len_32;
    [Description("时间戳")]
    public ulong timeStamp;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(onHitType);
        buffer.WriteUShort(attackSpeed);
        buffer.WriteByte(armorNumber);
        buffer.WriteFloat(press);
        buffer.WriteFloat(x);
        buffer.WriteFloat(y);
        buffer.WriteFloat(z);
        buffer.WriteULong(timeStamp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        onHitType = buffer.ReadByte();
        attackSpeed = buffer.ReadUShort();
        armorNumber = buffer.ReadByte();
        press = buffer.ReadFloat();
        x = buffer.ReadFloat();
        y = buffer.ReadFloat();
        z = buffer.ReadFloat();
        timeStamp = buffer.ReadULong();
        return this;
    }
    public override int GetSize()
    {
        // 1 (onHitType) + 2 (attackSpeed) + 1 (armorNumber) + 4 × 4 (press, x, y, z) + 8
        // (timeStamp) = 28.
        return 28;
    }
}
