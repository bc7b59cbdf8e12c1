/*
 * Holds five ushort health and damage values, which Pack writes and UnPack reads in declaration
 * order. It is also packed as a nested part of the configuration reply.
 */
using static S1Battle.S1Coding;

public class S1BattleProto2022HealthCalc : S1ProtoBase
{
    //起始血量
    public ushort HealthPointStart;
    //满血血量
    public ushort HealthPointFull;
    //子弹伤害
    public ushort BulletHurt;
    //弹丸伤害
    public ushort GolfHurt;
    //撞击伤害
    public ushort ImpactHurt;

    public override void Pack(ByteBuffer buffer)
    {
        // Each value is an unsigned 16-bit number, so it can only hold 0 to 65535.
        buffer.WriteUShort(this.HealthPointStart);
         buffer.WriteUShort(this.HealthPointFull);
         buffer.WriteUShort(this.BulletHurt);
         buffer.WriteUShort(this.GolfHurt);
         buffer.WriteUShort(this.ImpactHurt);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.HealthPointStart = buffer.ReadUShort();
        this.HealthPointFull = buffer.ReadUShort();
        this.BulletHurt = buffer.ReadUShort();
        this.GolfHurt = buffer.ReadUShort();
        this.ImpactHurt = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // Five ushorts of two bytes each: 5 × 2 = 10.
        return 10;
    }
}
