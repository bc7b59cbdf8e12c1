/*
 * Packed to 5 bytes: client_version follows user_id at offset 1.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientLoginReq
{
    public byte user_id;
    public uint client_version;
}
