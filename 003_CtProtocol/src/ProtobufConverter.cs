/*
 * Thin helpers over Google.Protobuf. Serializing calls ToByteArray, and deserializing finds the
 * message's parser through a blank instance's Descriptor. One further helper reads the protocol id
 * out of a framed packet.
 */
using Google.Protobuf;
using System;

/// <summary>
///  协议转换器
/// </summary>
public class ProtobufConverter
{
    /// <summary>
    /// Protobuf序列化
    /// </summary>
    /// <param name="t">数据</param>
    /// <returns></returns>
    public static byte[] Serialize<T>(T t) where T : IMessage
    {
        // 序列化后到字节流
        return t.ToByteArray();
    }

    /// <summary>
    /// Protobuf反序列化
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns></returns>
    public static T Deserialize<T>(byte[] data) where T : class, IMessage, new()
    {
        T t = new T();
        IMessage message = t.Descriptor.Parser.ParseFrom(data);
        return message as T;
    }

    public static byte[] Serializes(IMessage t)
    {
        // 序列化后到字节流
        return t.ToByteArray();
    }

    /// <summary>
    /// Protobuf反序列化
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns></returns>
    public static object Deserialize(byte[] data, Type type)
    {
        // type must have a parameterless constructor and implement IMessage. Otherwise the as cast
        // yields null and reaching Descriptor throws.
        IMessage message = (Activator.CreateInstance(type) as IMessage).Descriptor.Parser.ParseFrom(data);
        return message;
    }

    // 把ProtoID包装过去的包+包长的包，解析出来ProtoID
    public static ushort GetProtoIdFromBytesPackWithLen(byte[] dataPack)
    {
             
        // 读取前端发来的包
        // 读取ProtoId
        byte[] tmpdata = new byte[sizeof(ushort)];          // 2个字节的协议ID
        // Skips the first two bytes and reads bytes 2 and 3 in the machine's byte order; on a
        // little-endian host, bytes 0x34 0x12 at that offset give 0x1234. A packet shorter than
        // four bytes makes Array.Copy throw.
        Array.Copy(dataPack, sizeof(ushort), tmpdata, 0, sizeof(ushort));
        return BitConverter.ToUInt16(tmpdata, 0);
    }
}
