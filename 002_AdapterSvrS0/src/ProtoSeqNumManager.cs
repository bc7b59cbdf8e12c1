/*
 * Hands out per-user 16-bit packet sequence numbers from one shared singleton. Instance is created
 * lazily under a lock with a double check, and GetSeqNum takes the same lock so that incrementing
 * and reading a user's counter happen as one step.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 该类用于维护0协议包的序列号
/// </summary>
class ProtoSeqNumManager
{
    private static object m_singleLock = new object();
    private static ProtoSeqNumManager m_instance;

    /// <summary>
    /// 实例化对象
    /// </summary>
    public static ProtoSeqNumManager Instance
    {
        get
        {
            if (m_instance == null)
            {
                lock (m_singleLock)
                {
                    if (m_instance == null)
                    {
                        m_instance = new ProtoSeqNumManager();
                    }
                }
            }

            return m_instance;
        }
    }

    /// <summary>
    /// 保存userid的包发送序列号
    /// </summary>
    // 存储userid的包发送序列号
    private Dictionary<int, UInt16> DeviceSeqNum = new Dictionary<int, UInt16>();

    private ProtoSeqNumManager()
    {

    }

    /// <summary>
    /// 获取序列号-同步异步服务器
    /// </summary>
    /// <param name="userid"></param>
    /// <returns></returns>
    public UInt16 GetSeqNum(int userid)
    {
        // The first call for a user returns 1, and later calls return 2, 3 and so on. After 65535,
        // the ushort increment wraps to 0 in an unchecked context.
        lock (m_singleLock)
        {
            // 判断是该设备是否已经存在Seq
            if (DeviceSeqNum.ContainsKey(userid))
            {
                DeviceSeqNum[userid]++;
            }
            else
            {
                DeviceSeqNum.Add(userid, 1);
            }

            return DeviceSeqNum[userid];
        }
    }

    /// <summary>
    /// 根据传入的userid 所对应的已有的包序列号
    /// </summary>
    /// <param name="userid"></param>
    public UInt16 PrintSeqNum(int userid)
    {
        // Reads the current value without advancing it. A result of 0 means no number has been
        // issued for that user yet.
        if (DeviceSeqNum.ContainsKey(userid))
        {
            return DeviceSeqNum[userid];
        }
        else
        {
            return 0;
        }
    }

}
