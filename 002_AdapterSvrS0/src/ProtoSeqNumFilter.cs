/*
 * Records which 16-bit sequence numbers have arrived, so repeated packets can be rejected.
 * RecordSequence returns true for an unmarked number and false for a repeat. A number ahead of the
 * newest, compared with wraparound, becomes the newest and clears the marks of any numbers it
 * skipped, so those can still be accepted later.
 */
using System;
using System.Collections;

// 序列号包过滤
public class ProtoSeqNumFilter
{
    private const int BitArraySize = UInt16.MaxValue + 1; // 包括65535
    private BitArray bitArray;
    private UInt16 newestSeq;
    private bool isInUse;

    public UInt16 NSeq
    {
        get
        {
            return this.newestSeq;
        }
    }

    public ProtoSeqNumFilter()
    {
        this.bitArray = new BitArray(BitArraySize);
        this.newestSeq = 0;
        this.isInUse = false;
    }

    public bool RecordSequence(UInt16 recvSeq)
    {
        if (this.IsNewerSequence(newestSeq, recvSeq))
        {
            UInt16 tempSeq = newestSeq;
                 
            this.newestSeq = recvSeq;
            this.bitArray[recvSeq] = true;

            if (this.isInUse)
            {
                // 超过1的差值是出现丢包了
                int diff = (recvSeq - tempSeq + BitArraySize) % BitArraySize;
                if (diff > 1)
                {
                    for (int i = 1; i < diff; i++)
                    {
                        bitArray[(tempSeq + i) % BitArraySize] = false;
                    }
                }
            }
            else
            {
                this.isInUse = true;
            }
            return true;
        }
        else
        {
            if (!this.bitArray[recvSeq])
            {
                this.bitArray[recvSeq] = true;
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public bool IsNewerSequence(UInt16 seq1, UInt16 seq2)
    {
        // The cast to short handles wraparound: seq1 = 65535 and seq2 = 2 give 65533, which is -3
        // as a short, so 2 counts as newer.
        return (short)(seq1 - seq2) < 0;
    }

    // 可以定时清理过期包
    public void Reset()
    {
        this.bitArray.SetAll(false);
        this.newestSeq = 0;
        this.isInUse = false;
    }
}
