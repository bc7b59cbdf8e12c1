/*
 * Defines a packed four-byte message: a ushort command ID followed by a ushort buff mask.
 */
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace RMCore.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class RobotBuffAck
    {
        public ushort CmdID;
        public ushort BuffMask;
    }
}
