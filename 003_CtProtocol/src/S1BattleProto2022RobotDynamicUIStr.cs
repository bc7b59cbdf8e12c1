/*
 * Carries twelve display names, an English and a Chinese one for each of three environment devices
 * (X, Y, Z) and three extension modules (A, B, C). Pack writes each name as a string of fixed
 * length 32 and UnPack reads them back in the same order. GetSize counts 32 bytes per field,
 * whatever each string holds.
 */
using System.ComponentModel;

[Description("场地设备名字由服务器配置并下发给主控-RobotDynamicUIStr")]
public class S1BattleProto2022RobotDynamicUIStr : S1ProtoBase
{
    public string envDeviceXNameEn; // S1Common.Buff_Len_256;
    public string envDeviceXNameZh; // S1Common.Buff_Len_256;
    public string envDeviceYNameEn; //S1Common.Buff_Len_256;
    public string envDeviceYNameZh; //S1Common.Buff_Len_256;
    public string envDeviceZNameEn; //S1Common.Buff_Len_256;
    public string envDeviceZNameZh; //S1Common.Buff_Len_256;
    public string extModuleANameEn; // S1Common.Buff_Len_256;
    public string extModuleANameZh; //S1Common.Buff_Len_256;
    public string extModuleBNameEn; //S1Common.Buff_Len_256;
    public string extModuleBNameZh; //S1Common.Buff_Len_256;
    public string extModuleCNameEn; //S1Common.Buff_Len_256;
    public string extModuleCNameZh; //S1Common.Buff_Len_256;

    public override void Pack(ByteBuffer buffer)
    {
        // The length 32 passed to WriteString must match the 32 passed to ReadString for the same
        // field and the 32 per field that GetSize counts; changing one of them alone shifts every
        // later field.
        buffer.WriteString(envDeviceXNameEn, 32);
        buffer.WriteString(envDeviceXNameZh, 32);
        buffer.WriteString(envDeviceYNameEn, 32);
        buffer.WriteString(envDeviceYNameZh, 32);
        buffer.WriteString(envDeviceZNameEn, 32);
        buffer.WriteString(envDeviceZNameZh, 32);
        buffer.WriteString(extModuleANameEn, 32);
        buffer.WriteString(extModuleANameZh, 32);
        buffer.WriteString(extModuleBNameEn, 32);
        buffer.WriteString(extModuleBNameZh, 32);
        buffer.WriteString(extModuleCNameEn, 32);
        buffer.WriteString(extModuleCNameZh, 32);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        envDeviceXNameEn = buffer.ReadString(32);
        envDeviceXNameZh = buffer.ReadString(32);
        envDeviceYNameEn = buffer.ReadString(32);
        envDeviceYNameZh = buffer.ReadString(32);
        envDeviceZNameEn = buffer.ReadString(32);
        envDeviceZNameZh = buffer.ReadString(32);
        extModuleANameEn = buffer.ReadString(32);
        extModuleANameZh = buffer.ReadString(32);
        extModuleBNameEn = buffer.ReadString(32);
        extModuleBNameZh = buffer.ReadString(32);
        extModuleCNameEn = buffer.ReadString(32);
        extModuleCNameZh = buffer.ReadString(32);
        return this;
    }
    public override int GetSize()
    {
        // 12 fields × 32 bytes = 384.
        return 384;
    }
}
