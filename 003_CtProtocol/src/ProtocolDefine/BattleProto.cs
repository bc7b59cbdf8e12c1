/*
 * Defines battle-scene messages that each write themselves field by field into a ByteBuffer
 * through Pack, rebuild themselves from one through UnPack, and report their packed byte count
 * through GetSize. Each UnPack reads fields in exactly the order Pack writes them and returns the
 * same instance, so Pack, UnPack and GetSize must be changed together. Most messages have a fixed
 * size. The scene-state notification repeats a pair of integers for each team, and the two text
 * messages carry a length prefix ahead of a string.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Google.Protobuf;
using ProtocolDefine;
namespace ProtocolDefine
{
    /// <summary>
    /// Carries the scene state, the time left in it, and two parallel per-team lists. The lists are
    /// written interleaved: one hurt total, then one kill count, for each team in turn.
    /// </summary>
    public class S1BattleProtoSceneStateNotify : S1ProtoBase
    {
        public e_Scene_StateType state;       // 战场状态
        public System.Int32 time_left;        // 战场当前状态剩余时间
        public System.Int32 team_count;       // 队伍数量
        public List<System.Int32> team_hurt_sum = new List<System.Int32>();      //队伍浅血量总量
        public List<System.Int32> team_bekill_count = new List<System.Int32>();      //队伍被击杀计数

        public S1BattleProtoSceneStateNotify()
        {
        }
        /// <summary>
        /// team_count drives the loop, so both lists must hold at least team_count entries or the
        /// indexing throws. Any entries past team_count are not sent.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt((System.Int32)this.state);
            buffer.WriteInt(this.time_left);
            buffer.WriteInt(this.team_count);
            for (int i = 0; i < team_count; i++)
            {
                buffer.WriteInt(this.team_hurt_sum[i]);
                buffer.WriteInt(this.team_bekill_count[i]);
            }

        }
        /// <summary>
        /// The lists are filled with Add, so decoding expects lists that start empty; otherwise the
        /// decoded entries follow whatever the lists already held.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.state = (e_Scene_StateType)buffer.ReadInt();
            this.time_left = (System.Int32)buffer.ReadInt();
            this.team_count = (System.Int32)buffer.ReadInt();
            for (int i = 0; i < team_count; i++)
            {
                this.team_hurt_sum.Add((System.Int32)buffer.ReadInt());
                this.team_bekill_count.Add((System.Int32)buffer.ReadInt());
            }

            return this;
        }
        /// <summary>
        /// Three 4-byte integers plus 8 bytes per team; with team_count 3 that is 12 + 24 = 36
        /// bytes.
        /// </summary>
        public override int GetSize()
        {
            return 4 * 3 + 4 *2* team_count;
        }
    }
    public class S1BattleProtoShareBulletReq : S1ProtoBase
    {
        public sbyte team_id;       // 队伍ID
        public sbyte bullet_index;  // 子弹ID

        public S1BattleProtoShareBulletReq()
        {
        }
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteSByte(this.team_id);
            buffer.WriteSByte(this.bullet_index);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.team_id = buffer.ReadSByte();
            this.bullet_index = buffer.ReadSByte();
            return this;
        }
        public override int GetSize()
        {
            return 1 * 2;
        }
    }
    /// <summary>
    /// dataLen is written as its own integer ahead of the text and is also passed to WriteString
    /// and ReadString, so the sender must set dataLen before calling Pack or GetSize.
    /// </summary>
    public class S1BattleProtoTeamInfoNotify : S1ProtoBase
    {
        public System.Int32 dataLen;       // 字节长度
        public System.String data;         // 模块信息(json字符串)[[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count]]

        public S1BattleProtoTeamInfoNotify()
        {
        }
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(this.dataLen);
            buffer.WriteString(this.data,this.dataLen);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.dataLen = (System.Int32)buffer.ReadInt();
            this.data = buffer.ReadString(dataLen);
            return this;
        }
        /// <summary>
        /// Counts dataLen as the byte length of the text; a 20-byte string gives 4 + 20 = 24.
        /// </summary>
        public override int GetSize()
        {
            return 4 + dataLen;
        }
    }
    /// <summary>
    /// Same layout as the team-info notification: a 4-byte length followed by the text.
    /// </summary>
    public class S1BattleProtoUploadModuleInfo : S1ProtoBase
    {
        public System.Int32 dataLen;       // 字节长度
        public System.String data;         // 模块信息(json字符串)[[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count],[module_name,module_count]]

        public S1BattleProtoUploadModuleInfo()
        {
        }
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(this.dataLen);
            buffer.WriteString(this.data,this.dataLen);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.dataLen = (System.Int32)buffer.ReadInt();
            this.data = buffer.ReadString(dataLen);
            return this;
        }
        public override int GetSize()
        {
            return 4 + dataLen;
        }
    }
    /// <summary>
    /// Fixed 9-byte message: an 8-byte player id followed by a single warning-level byte.
    /// </summary>
    public class S1BattleProtoWarningNotify : S1ProtoBase
    {
        public System.UInt64 player_uid;
        public System.Byte warning_level;

        public S1BattleProtoWarningNotify()
        {
        }
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteULong(this.player_uid);
            buffer.WriteByte(this.warning_level);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.player_uid = (System.UInt64)buffer.ReadULong();
            this.warning_level = (System.Byte)buffer.ReadByte();
            return this;
        }
        public override int GetSize()
        {
            return 8 + 1;
        }
    }
    /// <summary>
    /// Fixed 14-byte message: an 8-byte player id followed by three 2-byte signed values in id,
    /// count, value order.
    /// </summary>
    public class S1BattleProto_Base_Armor_State_Notify : S1ProtoBase
    {
        public System.UInt64 player_uid;    //被击打玩家 ID
        public System.Int16 armor_id;    //装甲 ID
        public System.Int16 armor_count;    //装甲击打次数
        public System.Int16 armor_value;    //装甲状态血量

        public S1BattleProto_Base_Armor_State_Notify()
        {
        }
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteULong(this.player_uid);
            buffer.WriteShort(this.armor_id);
            buffer.WriteShort(this.armor_count);
            buffer.WriteShort(this.armor_value);
        }
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            this.player_uid = (System.UInt64)buffer.ReadULong();
            this.armor_id = (System.Int16)buffer.ReadShort();
            this.armor_count = (System.Int16)buffer.ReadShort();
            this.armor_value = (System.Int16)buffer.ReadShort();
            return this;
        }
        public override int GetSize()
        {
            return 8 + 2 + 2 + 2;
        }
    }
}
