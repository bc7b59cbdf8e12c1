using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_经济系统_Notify_数据
{
    /// <summary>
    /// Layout is 1 + 4 + 4 = 9 bytes, with type at offset 1.
    /// </summary>
    public byte clientid;//己方客户端id
    /// <summary>
        /// 1-大资源岛获得 2-小资源岛获得 
        /// 3-基地被攻击 4-哨兵破损 5-步兵防御区内击中
        /// 6-大符激活 7-小符激活 8-神符激活 
        /// 9-基地虚拟护盾击中 10-击打前哨站 11-吃补给站 
        /// 12-飞机攻击 13-无人机攻击 14-击杀英雄 
        /// 15-击杀步兵 16-击打前哨站要塞 17-兑换子弹成功 
        /// 18-买活 19-击杀地鼠英雄 20-击杀地鼠工程 21-击杀地鼠步兵 
        /// 22-击杀地鼠哨兵 23-击杀地鼠飞镖哨兵 24-击杀地鼠无人机 25-至亏
        /// </summary>
        public int type;//资源岛类型
    /// <summary>
    /// Signed int, so a negative amount can be carried.
    /// </summary>
    public int money;//获得经济数量
}
