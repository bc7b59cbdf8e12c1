/*
 * A thirteen-byte packed body: three floats followed by one mask byte.
 */
using System.Runtime.InteropServices;


//选手自定义传输字段
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class student_custom
{
    public float data_0;
    public float data_1;
    public float data_2;
    public byte mask;
};
