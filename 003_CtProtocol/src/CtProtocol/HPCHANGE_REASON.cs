namespace CtProtocol
{
    /// <summary>
    /// 血量变化原因
    /// </summary>
    public enum HPCHANGE_REASON
    {
        /// <summary>
        /// Implicit values from 0 to 13; the order is part of the wire format, so add new reasons
        /// only at the end.
        /// </summary>
        ATTACK,           // 攻击
        OVERSPEED,        // 超速扣血
        OVERCLOCK,        // 超热量扣血
        POWEROVERFLOW,    // 功率超限扣血
        MODULEOFFLINE,    // 模块离线扣血
        DEC_AREA,         // 新增，扣血区，连续20ms,1%
        PUNISH,           // 处罚
        UVA_ILLEGAL,      // 作弊
        RFID_ADD_BLOOD,   // RFID加血
        TEST,             // 测试用HP变化下发请求
        RUNE,             // 能量机关触发加血
        RECOVER,          // 回血站回复血量
        SERVERRESET,      // 服务端请求重置 机器人血量
        SERVERKILL,       // 服务端请求将机器人血量清零
    };
}
