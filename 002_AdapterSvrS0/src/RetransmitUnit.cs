using System;

/// <summary>
/// 重传对象的信息
/// </summary>
public class RetransmitUnit : IIndexData
{
    private int innerIndex;
    /// <summary>
    /// Slot position used by the owning indexed container. Only that container should change it.
    /// </summary>
    public int InnerIndex
    {
        get
        {
            return innerIndex;
        }

        set
        {
            innerIndex = value;
        }
    }

    /// <summary>
    /// 数据包当次发送的时间戳
    /// </summary>
    public DateTime curStamp;



    /// <summary>
    /// 重传次数
    /// </summary>
    public int retryCount;

    /// <summary>
    /// 目标用户ID
    /// </summary>
    public int targetUserId;

    /// <summary>
    /// 协议ID
    /// </summary>
    public int protoId;

    /// <summary>
    /// 序列号
    /// </summary>
    public UInt16 curSeq;

    /// <summary>
    /// 重传的信息
    /// </summary>
    public ToAdapterSvr_SendProtoEvent sendProtoEvent;
}
