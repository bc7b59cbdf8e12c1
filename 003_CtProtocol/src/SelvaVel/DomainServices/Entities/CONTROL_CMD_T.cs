/*
 * Packs a command as two ushorts, an opcode and its data, followed by a uint robot identifier, for
 * eight bytes in all.
 */
using System.Runtime.InteropServices;
namespace SelvaVel.DomainServices.Entities
{
    /// <summary>
    /// 机器人控制指令
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class CONTROL_CMD_T
    {
        public ushort opt_code;
        public ushort data;

        public uint robotIdentifier;
    }
}
