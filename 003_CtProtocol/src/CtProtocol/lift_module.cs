/*
 * Defines lift module state, control type, error level and command codes, plus a three-byte status
 * report and a one-byte control request.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    public enum LiftState
    {
        Running = 0,    /*正常工作*/
        Up = 1,        /*升起状态*/
        Down = 2,       /*降落状态*/
        Error = 3,      /*系统错误*/
    };


    public enum LiftControlType
    {
        Auto = 0,
        Manual = 1,
    };


    public enum LiftErrorLevel
    {
        Normal = 0,
        Warning = 1,
        Error = 2,
    };



    public enum LiftCommand
    {
        /// <summary>
        /// None is 0, so a zero-initialized LiftControlReq carries the same value as
        /// LiftCommand.None.
        /// </summary>
        None = 0,
        Rise = 1,
        Fall = 2,
    };

    /// <summary>
    /// 抬升模块状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LiftReport
    {
        /// <summary>
        /// The report fields are raw bytes, so comparing them with the enums above needs a cast.
        /// </summary>
        public byte error;              // 错误标志
        public byte ctrlType;           // 控制类型
        public byte state;              // 升降机构状态
    };

    /// <summary>
    /// 抬升控制请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LiftControlReq
    {
        public byte cmd; // 控制指令
    };
}
