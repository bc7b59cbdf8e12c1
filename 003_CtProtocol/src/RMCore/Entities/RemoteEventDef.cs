/*
 * Holds numeric codes for two remote event types as static, assignable int fields.
 */
namespace RMCore.Entities
{
    public static class RemoteEventDef
    {
        //远程事件类型
        public static int RE_EnergyArmorHit = 1;            //大能量机关装甲板被击中
        public static int RE_BaseStataionArmorHit = 2;      //前哨/基地被击中
    }
}
