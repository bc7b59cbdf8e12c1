/*
 * Packs a progress byte, a ushort remaining time and a uint named utc, followed by a nested
 * robot_data_sync record, with no padding between fields.
 */
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace SelvaVel.DomainServices.Entities
{
    /// <summary>
    /// 机器人-机器人数据同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class robots_data_sync
    {
        public byte progress;
        public ushort time_remain;
        public uint utc;

        /// <summary>
        /// 机器人信息
        /// </summary>
        public robot_data_sync robot;
    }
}
