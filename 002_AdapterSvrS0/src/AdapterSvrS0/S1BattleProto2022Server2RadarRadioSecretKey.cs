/*
 * Carries a key for the radar broadcast as a length byte followed by that many key bytes. Pack
 * writes dataLen and then the first dataLen entries of SecretKeyASCII; UnPack reads the length and
 * appends that many bytes to the list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace AdapterSvrS0
{
    /// <summary>
    /// 服务器给雷达广播需要的数据加密密钥
    /// </summary>
    [Description("服务器给雷达广播需要的数据加密密钥")]
    public class S1BattleProto2022Server2RadarRadioSecretKey : S1ProtoBase
    {
        /// <summary>
        /// Defaults to 6; Pack uses this value, not the list's count, to decide how many bytes to
        /// write.
        /// </summary>
        public byte dataLen = 6;
        [Description("密钥数据")]
        public List<byte> SecretKeyASCII = new List<byte>();

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(dataLen);

            // SecretKeyASCII must hold at least dataLen entries before Pack runs, or the list
            // indexer throws partway through writing.
            for (int i = 0; i < dataLen; 
            i++)
            {
                buffer.WriteByte(SecretKeyASCII[i]);
            }
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            dataLen = buffer.ReadByte();
            for (int i = 0; i < dataLen; i++)
            {
                // Adds to whatever the list already contains, so the list ends up with exactly
                // dataLen bytes only on a fresh or emptied instance.
                SecretKeyASCII.Add(buffer.ReadByte());
            }

            return this;
        }

        public override int GetSize()
        {
            // 1 length byte + 6 key bytes = 7, a fixed figure matching the default dataLen; it
            // does not change if dataLen does.
            return 7;
        }
    }
}
