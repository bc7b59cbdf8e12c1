/*
 * Holds one uint light colour value. Pack writes it, UnPack reads it back into this instance, and
 * GetSize reports its four bytes.
 */
using static S1Battle.S1Coding;


public class S1BattleProto2022BaseLightingEffect: S1ProtoBase
{
    public uint LightColor;
  

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(LightColor);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        LightColor = buffer.ReadUInt();

        return this;
    }



    public override int GetSize()
    {
        return 4;
    }


}
