/*
 * Declares three packed message classes: a command ID with a winner byte (three bytes), a robot ID
 * with a power status byte, and a single uint robot identifier.
 */
using System;
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace RMCore.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class RobotResultAck
    {
        public UInt16 CmdID;
        public byte Winner;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class RobotPowerStatus
    {
        /// <summary>
        /// 机器人ID
        /// </summary>
        public Byte robotid;
        /// <summary>
        /// 用户模块电源开启状态
        /// 0 -- 未开启
        /// 1 -- 开启
        /// </summary>
        public Byte status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class newheartbeat
    {
        public uint robotIdentifier;
    }
}
