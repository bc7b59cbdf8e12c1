/*
 * Sends the game mode as one signed 32-bit integer, so the locked value -1 travels as 0xFFFFFFFF.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// GAME_MODE_SYNC 游戏模式同步包
    /// 游戏模式同步，包含游戏模式信息和锁定状态信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GameModeSync
    {
        public Int32 GameMode;                  // -1为锁定状态，0为标准战役模式，1为简易面对面模式，2为人机模式 
    };
}
