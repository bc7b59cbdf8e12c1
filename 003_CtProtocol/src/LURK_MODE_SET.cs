/*
 * A two-byte packed body: one lurk_code byte followed by one res byte.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class LURK_MODE_SET
{
    public byte lurk_code;
    public byte res;
}
