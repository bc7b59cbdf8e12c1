namespace CtProtocol
{
    /// <summary>
    /// 自动化状态
    /// </summary>
    public enum AutomotionState
    {
        /// <summary>
        /// Only Running means still in progress; every value from 2 upward is a terminal failure.
        /// </summary>
        Running = 0,        /*操作中*/
        Arrived = 1,        /*已到达 */
        Timeout = 2,        /*超时*/
        CarTurnover = 3,    /*翻车*/
        RFIDError = 4,      /*矿石RFID状态识别失败*/
        InfraredError = 5,  /*红外传感器状态识别失败*/
        PositionError = 6,  /*支援站接收的位姿信息错误*/
        MotorError = 7,     /*电机发生故障*/
        ConflictWithMainControl = 8, /*与主控冲突*/
        MultiControl = 9, /*多人控制*/
    };
}
