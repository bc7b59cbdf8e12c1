/*
 * Static helpers for addresses, byte arrays, struct sizes, exception logging and bit extraction.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;

public class Utility
{
    // 获得第一个IPv4是内网IP
    public static IPAddress GetLocalIP()
    {
        // Blocks the caller on the asynchronous DNS lookup. It then returns the first IPv4 address
        // in the order DNS gave them, or null if there is none.
        Task<IPAddress[]> hostIP = Dns.GetHostAddressesAsync(Dns.GetHostName());
        hostIP.Wait();
        foreach (IPAddress ip in hostIP.Result)
        {
            // 跳过IPv6
            if (ip.AddressFamily != AddressFamily.InterNetwork)
            {
                continue;
            }
            return ip;
        }

        return null;
    }

    // 游戏服务器简易启动，用127.0.0.1不会被防火墙拦住访问，还是本机内存访问
    public static IPAddress GetCycleBackIP()
    {
        return IPAddress.Parse("127.0.0.1");
    }

    // 两个Bytes数组的合并
    public static byte[] MergeByteArray(byte[] arr1, byte[] arr2)
    {
        int NewArraySum = 0;

        // arr1为空
        if (arr1 == null)
        {
            // When either array is null the other is returned as is, not copied, so two nulls give
            // null.
            return arr2;
        }

        NewArraySum += arr1.Length;
        // arr2为空
        if (arr2 == null)
        {
            return arr1;
        }

        NewArraySum += arr2.Length;

        byte[] resultarr = new byte[NewArraySum];
        Array.Copy(arr1, resultarr, arr1.Length);

        Array.Copy(arr2, 0, resultarr, arr1.Length, arr2.Length);

        return resultarr;
    }

    // 获得类型大小
    public static int GetStructSize(Type t)
    {
        return Marshal.SizeOf(t);
    }

    public static void PrintException(Exception e)
    {
        if (e == null)
        {
            Shell.LogError_Debug(LogType.Log_GameProc, 0, "Exception == null");
            return;
        }

        // GetBaseException gives the innermost exception, and that exception's message and stack
        // trace are what get logged.
        var error = e.GetBaseException();
        if (error == null)
        {
            error = e;
        }

        if (error.Message != null)
        {
            Shell.LogError_Debug(LogType.Log_GameProc, 0, "错误原因 : " + error.Message);
        }

        if (error.StackTrace != null)
        {
            Shell.LogError_Debug(LogType.Log_GameProc, 0, error.StackTrace);
        }
    }

    // 从uint16中，捞出某些位的数据，从低位开始
    public static ushort BitFromUInt16(ushort destInt, int startIndex, int length)
    {
        // 大于16位就截取不出来了，返回0
        if (startIndex + length > 16)
        {
            return 0;
        }
        // 左移位数
        ushort shiftNum = Convert.ToUInt16(16 - (startIndex + length));

        // Shifting left drops the bits above the field, and shifting right drops those below it.
        // Example: with destInt 0xB6, startIndex 2 and length 3, shiftNum is 11. (0xB6<<11)&0xFFFF
        // is 0xB000, and shifting that right by 13 gives 5, the bits 101 at positions 2 to 4.
        return Convert.ToUInt16((destInt << shiftNum & 0xFFFF) >> (shiftNum + startIndex));
    }
}
