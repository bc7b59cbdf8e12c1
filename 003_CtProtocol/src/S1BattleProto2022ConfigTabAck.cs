/*
 * Serializes a robot configuration reply. It is a small fixed head (Magic, RobotConfigVersion,
 * Color) followed by four nested messages, each of which packs, unpacks and sizes itself.
 */
using static S1Battle.S1Coding;

public class S1BattleProto2022ConfigTabAck : S1ProtoBase
{
    public uint Magic;
    public byte RobotConfigVersion;                 //配置协议版本号
    public byte Color;
    public S1BattleProto2022ModuleNum ModuleNum;     //硬件模块配置
    public S1BattleProto2022HealthCalc HealthCalc;   //血量相关配置
    public S1BattleProto2022GameLimit GameLimit;     //比赛机器人限制
    public S1BattleProtot2022RobotArmorCfgData ArmorData;//新装甲配置

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(this.Magic);
        buffer.WriteByte(this.RobotConfigVersion);
        buffer.WriteByte(this.Color);
        // The nested parts are written in the order ModuleNum, HealthCalc, GameLimit, ArmorData,
        // which UnPack repeats. All four must be non-null here and in GetSize.
        this.ModuleNum.Pack(buffer);
        this.HealthCalc.Pack(buffer);
        this.GameLimit.Pack(buffer);
        this.ArmorData.Pack(buffer);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.Magic = buffer.ReadUInt();
        this.RobotConfigVersion = buffer.ReadByte();
        this.Color = buffer.ReadByte();
        // Each nested part is a fresh instance filled straight from the shared buffer, with null
        // passed as its header.
        this.ModuleNum = new S1BattleProto2022ModuleNum();
        this.ModuleNum.UnPack(null, buffer);
        this.HealthCalc = new S1BattleProto2022HealthCalc();
        this.HealthCalc.UnPack(null, buffer);
        this.GameLimit = new S1BattleProto2022GameLimit();
        this.GameLimit.UnPack(null, buffer);
        this.ArmorData = new S1BattleProtot2022RobotArmorCfgData();
        this.ArmorData.UnPack(null, buffer);

        return this;
    }



    public override int GetSize()
    {
        // Six bytes of head plus each nested part's own size. For example, 6 + 27 (ModuleNum) + 10
        // (HealthCalc) gives 43 before GameLimit and ArmorData are added.
        return sizeof(uint) + sizeof(byte) + sizeof(byte) + this.ModuleNum.GetSize() +
            this.HealthCalc.GetSize() + this.GameLimit.GetSize() + this.ArmorData.GetSize();
    }

}
