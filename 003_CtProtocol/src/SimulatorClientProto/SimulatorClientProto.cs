/*
 * Declares thirteen payload structs, one for each id from 300 to 312, all sequential with Pack = 1
 * in the SimulatorClientProto namespace. With no fields, Marshal.SizeOf reports 1 byte for each
 * rather than 0, so any size taken from them counts one byte.
 */
using System.Runtime.InteropServices;

// The simulator messages S0ProtoDef registers (ids 300-312). No code builds or reads them, so each is declared
// without fields (an empty Pack = 1 struct).

namespace SimulatorClientProto
{
    /// <summary>
    /// Adding a field makes the marshalled size the packed sum of the fields instead of 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NotifyNetObjectsPoolReq
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NotifyNetObjectsPoolAck
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InstantiationReq
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InstantiationAck
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DestroyReq
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DestroyAck
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SyncProto
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SimulatorLoginReq
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SimulatorLoginAck
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SimulatorRpc
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SerializeProto
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MasterClientValidateAck
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoteEvent
    {
    }
}
