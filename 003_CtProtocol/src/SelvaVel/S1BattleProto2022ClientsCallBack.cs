/*
 * Defines fixed-layout binary messages exchanged with clients, where each S1ProtoBase subclass
 * writes its public fields into a ByteBuffer in a set order in Pack, reads them back in that same
 * order in UnPack, and reports its encoded byte size from GetSize. The list-carrying messages
 * write an int count before each list, then hand every element to that element's own Pack or
 * UnPack, passing the same header and buffer along. ServerSync nests TeamInfo records this way.
 * UnPack returns the instance itself, so callers and the composite messages can cast the result to
 * the concrete type. Pack, UnPack and GetSize of a class must agree on field order and widths, so
 * any field change needs matching edits in all three.
 */
using MainCore;
using System.Collections.Generic;

namespace SelvaVel
{
    /// <summary>
    /// A fixed 58-byte record: a 4-byte robotId followed by 54 one-byte fields in declaration
    /// order. Every slot is written unconditionally, even when the *Num byte before a group is
    /// smaller than the number of slots after it, so the layout and size never vary.
    /// </summary>
    [System.ComponentModel.Description("同步机器人模块离线详细 RobotModuleErrorInfo")]
    public class S1BattleProto2022ClientsRobotModuleErrorInfo : S1ProtoBase
    {
        /// <summary>
        /// robotId is the only multi-byte field and occupies bytes 0 to 3, so the first byte field,
        /// powerNum, starts at offset 4.
        /// </summary>
        public int robotId;
        public byte powerNum;
        public byte power;
        public byte rfidNum;
        public byte rfid0;
        public byte rfid1;
        public byte bloodNum;
        public byte blood0;
        public byte blood1;
        public byte blood2;
        public byte ishasExShooter;
        public byte samllShooterDetectNum;
        public byte samllshooterDetect0;
        public byte samllshooterDetect1;
        public byte bigShooterDetectNum;
        public byte bigshooterDetect;
        public byte uwbNum;
        public byte uwb;
        public byte strikeNum;
        public byte strike0;
        public byte strike1;
        public byte strike2;
        public byte strike3;
        public byte strike4;
        public byte strike5;
        public byte strike6;
        public byte strike7;
        public byte strike8;
        public byte strike9;
        public byte cameraNum;
        public byte camera;
        public byte capNum;
        public byte cap;
        /// <summary>
        /// The underscore-prefixed bytes form a second block that starts at offset 36, which is 4
        /// for robotId plus the 32 non-prefixed bytes before it.
        /// </summary>
        public byte _power;
        public byte _rfid0;
        public byte _rfid1;
        public byte _camera;
        public byte _blood0;
        public byte _blood1;
        public byte _shooterDetect0;
        public byte _shooterDetect1;
        public byte _shooterDetect2;
        public byte _uwb;
        public byte _armor0;
        public byte _armor1;
        public byte _armor2;
        public byte _armor3;
        public byte _armor4;
        public byte _armor5;
        public byte _armor6;
        public byte _armor7;
        public byte _armor8;
        public byte _armor9;
        public byte _cap;
        public byte _mainController;

        /// <summary>
        /// Writes strictly in declaration order. Moving or removing one write without the same
        /// change in UnPack shifts every later field by one byte on the reading side.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(robotId);
            buffer.WriteByte(powerNum);
            buffer.WriteByte(power);
            buffer.WriteByte(rfidNum);
            buffer.WriteByte(rfid0);
            buffer.WriteByte(rfid1);
            buffer.WriteByte(bloodNum);
            buffer.WriteByte(blood0);
            buffer.WriteByte(blood1);
            buffer.WriteByte(blood2);
            buffer.WriteByte(ishasExShooter);
            buffer.WriteByte(samllShooterDetectNum);
            buffer.WriteByte(samllshooterDetect0);
            buffer.WriteByte(samllshooterDetect1);
            buffer.WriteByte(bigShooterDetectNum);
            buffer.WriteByte(bigshooterDetect);
            buffer.WriteByte(uwbNum);
            buffer.WriteByte(uwb);
            buffer.WriteByte(strikeNum);
            buffer.WriteByte(strike0);
            buffer.WriteByte(strike1);
            buffer.WriteByte(strike2);
            buffer.WriteByte(strike3);
            buffer.WriteByte(strike4);
            buffer.WriteByte(strike5);
            buffer.WriteByte(strike6);
            buffer.WriteByte(strike7);
            buffer.WriteByte(strike8);
            buffer.WriteByte(strike9);
            buffer.WriteByte(cameraNum);
            buffer.WriteByte(camera);
            buffer.WriteByte(capNum);
            buffer.WriteByte(cap);
            buffer.WriteByte(_power);
            buffer.WriteByte(_rfid0);
            buffer.WriteByte(_rfid1);
            buffer.WriteByte(_camera);
            buffer.WriteByte(_blood0);
            buffer.WriteByte(_blood1);
            buffer.WriteByte(_shooterDetect0);
            buffer.WriteByte(_shooterDetect1);
            buffer.WriteByte(_shooterDetect2);
            buffer.WriteByte(_uwb);
            buffer.WriteByte(_armor0);
            buffer.WriteByte(_armor1);
            buffer.WriteByte(_armor2);
            buffer.WriteByte(_armor3);
            buffer.WriteByte(_armor4);
            buffer.WriteByte(_armor5);
            buffer.WriteByte(_armor6);
            buffer.WriteByte(_armor7);
            buffer.WriteByte(_armor8);
            buffer.WriteByte(_armor9);
            buffer.WriteByte(_cap);
            buffer.WriteByte(_mainController);
        }

        /// <summary>
        /// The header is not read here. Each field is overwritten in the same order Pack wrote it.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            robotId = buffer.ReadInt();
            powerNum = buffer.ReadByte();
            power = buffer.ReadByte();
            rfidNum = buffer.ReadByte();
            rfid0 = buffer.ReadByte();
            rfid1 = buffer.ReadByte();
            bloodNum = buffer.ReadByte();
            blood0 = buffer.ReadByte();
            blood1 = buffer.ReadByte();
            blood2 = buffer.ReadByte();
            ishasExShooter = buffer.ReadByte();
            samllShooterDetectNum = buffer.ReadByte();
            samllshooterDetect0 = buffer.ReadByte();
            samllshooterDetect1 = buffer.ReadByte();
            bigShooterDetectNum = buffer.ReadByte();
            bigshooterDetect = buffer.ReadByte();
            uwbNum = buffer.ReadByte();
            uwb = buffer.ReadByte();
            strikeNum = buffer.ReadByte();
            strike0 = buffer.ReadByte();
            strike1 = buffer.ReadByte();
            strike2 = buffer.ReadByte();
            strike3 = buffer.ReadByte();
            strike4 = buffer.ReadByte();
            strike5 = buffer.ReadByte();
            strike6 = buffer.ReadByte();
            strike7 = buffer.ReadByte();
            strike8 = buffer.ReadByte();
            strike9 = buffer.ReadByte();
            cameraNum = buffer.ReadByte();
            camera = buffer.ReadByte();
            capNum = buffer.ReadByte();
            cap = buffer.ReadByte();
            _power = buffer.ReadByte();
            _rfid0 = buffer.ReadByte();
            _rfid1 = buffer.ReadByte();
            _camera = buffer.ReadByte();
            _blood0 = buffer.ReadByte();
            _blood1 = buffer.ReadByte();
            _shooterDetect0 = buffer.ReadByte();
            _shooterDetect1 = buffer.ReadByte();
            _shooterDetect2 = buffer.ReadByte();
            _uwb = buffer.ReadByte();
            _armor0 = buffer.ReadByte();
            _armor1 = buffer.ReadByte();
            _armor2 = buffer.ReadByte();
            _armor3 = buffer.ReadByte();
            _armor4 = buffer.ReadByte();
            _armor5 = buffer.ReadByte();
            _armor6 = buffer.ReadByte();
            _armor7 = buffer.ReadByte();
            _armor8 = buffer.ReadByte();
            _armor9 = buffer.ReadByte();
            _cap = buffer.ReadByte();
            _mainController = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// The hard-coded 58 is 4 bytes for robotId plus 54 one-byte fields. It is not derived from
        /// the fields, so adding or removing a field means editing this constant too.
        /// </summary>
        public override int GetSize()
        {
            return 58;
        }
    }

    /// <summary>
    /// An int count followed by that many robot base records. Each record encodes itself through
    /// its own Pack and UnPack, so the bytes for one robot sit directly after the previous one.
    /// </summary>
    [System.ComponentModel.Description("给客户端的数据（基础包同步（单次发送，非实时发送））ServerBaseSync")]
    public class S1BattleProto2022ClientsServerBaseSync : S1ProtoBase
    {
        /// <summary>
        /// This count, not RobotsBaseSyncData.Count, bounds the Pack loop. It defaults to 22 and is
        /// replaced by whatever count UnPack reads.
        /// </summary>
        [System.ComponentModel.Description("机器人的数量")]
        public int RobotsSyncDatasLen = 22;
        /// <summary>
        /// Starts empty. A sender must add at least RobotsSyncDatasLen entries before calling Pack.
        /// </summary>
        [System.ComponentModel.Description("每个机器人的数据")]
        public List<S1BattleProto2022ClientRobotBaseDataSync> RobotsBaseSyncData = new List<S1BattleProto2022ClientRobotBaseDataSync>();

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(RobotsSyncDatasLen);
            // The list is indexed by position. If the list is shorter than the count, List's
            // indexer throws ArgumentOutOfRangeException partway through writing. Entries beyond
            // the count are not written.
            for (int i = 0; i < RobotsSyncDatasLen; i++)
            {
                RobotsBaseSyncData[i].Pack(buffer);
            }

        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            // The received count replaces the default 22. The loop then reads exactly that many
            // records, and a count of zero reads none.
            RobotsSyncDatasLen = buffer.ReadInt();
            for (int i = 0; i < RobotsSyncDatasLen; i++)
            {
                // A new record is built on each pass. Records are read back to back from the
                // shared buffer, so each one must consume exactly its own bytes for the next to
                // line up.
                S1BattleProto2022ClientRobotBaseDataSync proto1 = new S1BattleProto2022ClientRobotBaseDataSync();

                // Add appends without clearing the list, so UnPack is meant for a fresh instance.
                // Reusing one would keep the old entries in front of the new ones.
                RobotsBaseSyncData.Add((S1BattleProto2022ClientRobotBaseDataSync)proto1.UnPack(header, buffer));
            }
            return this;
        }

        /// <summary>
        /// Returns a fixed total that is not recomputed from RobotsSyncDatasLen or from the entries
        /// actually written.
        /// </summary>
        public override int GetSize()
        {
            return 2138;
        }
    }

    /// <summary>
    /// Three floats followed by two counted lists: team records (default 2), then robot records
    /// (default 22). Both lists follow the same count-then-index rules as ServerBaseSync.
    /// </summary>
    [System.ComponentModel.Description("同步给客户端的数据（100ms）ServerSync")]
    public class S1BattleProto2022ClientsServerSync : S1ProtoBase
    {
        [System.ComponentModel.Description("比赛Pass时间")]
        public float PassTime;
        [System.ComponentModel.Description("剩余时间")]
        public float LeftTime;
        [System.ComponentModel.Description("中心增益点冷却时间")]
        public float CenterPointCoolTime;
        /// <summary>
        /// Bounds the team loop in Pack. The list below it starts empty and must hold at least this
        /// many TeamInfo entries before packing.
        /// </summary>
        [System.ComponentModel.Description("队伍信息")]
        public int TeamInfosLen = 2;
        public List<S1BattleProto2022ClientTeamInfo> TeamInfos = new List<S1BattleProto2022ClientTeamInfo>();
        [System.ComponentModel.Description("机器人的数量")]
        public int RobotsSyncDatasLen = 22;
        [System.ComponentModel.Description("每个机器人的数据")]
        public List<S1BattleProto2022ClientRobotSyncData> RobotsSyncDatas = new List<S1BattleProto2022ClientRobotSyncData>();

        /// <summary>
        /// The three floats take 12 bytes. With the default two teams, each using TeamInfo's
        /// 46-byte layout, the robot count starts at offset 12 + 4 + 2 × 46 = 108.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteFloat(PassTime);
            buffer.WriteFloat(LeftTime);
            buffer.WriteFloat(CenterPointCoolTime);

            buffer.WriteInt(TeamInfosLen);
            // Indexed by position, so the same rule holds as for the robot list: too few entries
            // throws, and extra entries are not written.
            for (int i = 0; i < TeamInfosLen; i++)
            {
                TeamInfos[i].Pack(buffer);
            }

            // The robot count is written only after all team records, so its offset depends on
            // TeamInfosLen.
            buffer.WriteInt(RobotsSyncDatasLen);
            for (int i = 0; i < RobotsSyncDatasLen; i++)
            {
                RobotsSyncDatas[i].Pack(buffer);
            }

        }

        /// <summary>
        /// Fields are read in Pack's order. The robot count can only be found after the full team
        /// list has been consumed, because both counts are inline rather than at fixed offsets.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            PassTime = buffer.ReadFloat();
            LeftTime = buffer.ReadFloat();
            CenterPointCoolTime = buffer.ReadFloat();

            // The received team count replaces the default 2 and decides how many 46-byte TeamInfo
            // records are read next.
            TeamInfosLen = buffer.ReadInt();
            for (int i = 0; i < TeamInfosLen; i++)
            {
                // New records are appended to TeamInfos without clearing it, so this needs a fresh
                // instance for the list to hold only the received teams.
                S1BattleProto2022ClientTeamInfo proto1 = new S1BattleProto2022ClientTeamInfo();

                TeamInfos.Add((S1BattleProto2022ClientTeamInfo)proto1.UnPack(header, buffer));
            }

            RobotsSyncDatasLen = buffer.ReadInt();
            for (int i = 0; i < RobotsSyncDatasLen; i++)
            {
                // Same pattern for robots: a new record per pass, appended to RobotsSyncDatas.
                S1BattleProto2022ClientRobotSyncData proto1 = new S1BattleProto2022ClientRobotSyncData();

                RobotsSyncDatas.Add((S1BattleProto2022ClientRobotSyncData)proto1.UnPack(header, buffer));
            }
            return this;
        }

        /// <summary>
        /// Returns a fixed total that is not recomputed from either count or from the entries
        /// present.
        /// </summary>
        public override int GetSize()
        {
            return 5326;
        }
    }

    /// <summary>
    /// Two 4-byte ints, clientID first and then status, 8 bytes in all.
    /// </summary>
    public class S1BattleProto2022ClientStatusSync : S1ProtoBase
    {
        public int clientID;
        public int status;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(clientID);
            buffer.WriteInt(status);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            clientID = buffer.ReadInt();
            status = buffer.ReadInt();
            return this;
        }

        /// <summary>
        /// Counts 4 bytes for each of the two ints.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 4;
            temp += 4;
            return temp;
        }
    }

    /// <summary>
    /// Eleven 4-byte scalars (ten ints plus the Timespan float), followed by two int lists that
    /// each carry their own count prefix.
    /// </summary>
    [System.ComponentModel.Description("更新补给站信息-SupplySync")]
    public class S1BattleProto2022ClientSupplySync : S1ProtoBase
    {
        [System.ComponentModel.Description("补给站ID")]
        public int SupplyId;
        [System.ComponentModel.Description("连接状态")]
        public int Connect;
        [System.ComponentModel.Description("0空闲 1释放 2装填 3未初始化")]
        public int State;
        [System.ComponentModel.Description("可用子弹")]
        public int UsableBullets;
        [System.ComponentModel.Description("已用子弹")]
        public int UsedBullets;
        [System.ComponentModel.Description("装填完毕的盒子")]
        public int ReadyBox;
        [System.ComponentModel.Description("释放的盒子")]
        public int FreedBox;
        [System.ComponentModel.Description("下次加可用弹的剩余时间")]
        public float Timespan;
        [System.ComponentModel.Description("下一次加可用弹数")]
        public int NextaddBullets;
        [System.ComponentModel.Description("当前加弹的机器人id")]
        public int MakerRobotid;
        [System.ComponentModel.Description("当前加弹的数量")]
        public int MakeBullets;
        /// <summary>
        /// Bounds the Pack loop for ErrorCodeArrList. The list starts empty, so with the default of
        /// 20 it needs 20 values added before Pack.
        /// </summary>
        public int ErrorCodeArrListLen = 20;
        [System.ComponentModel.Description("连接状态")]
        public List<int> ErrorCodeArrList = new List<int>();
        /// <summary>
        /// Same rule for RfidRobotIdList: the default of 20 requires 20 values to be present before
        /// packing.
        /// </summary>
        public int RfidRobotIdListLen = 20;
        [System.ComponentModel.Description("连接状态")]
        public List<int> RfidRobotIdList = new List<int>();

        /// <summary>
        /// The scalar block comes first and fills bytes 0 to 43. Timespan is written as a float
        /// between the int fields, so its position must match on both sides.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(SupplyId);
            buffer.WriteInt(Connect);
            buffer.WriteInt(State);
            buffer.WriteInt(UsableBullets);
            buffer.WriteInt(UsedBullets);
            buffer.WriteInt(ReadyBox);
            buffer.WriteInt(FreedBox);
            buffer.WriteFloat(Timespan);
            buffer.WriteInt(NextaddBullets);
            buffer.WriteInt(MakerRobotid);
            buffer.WriteInt(MakeBullets);

            buffer.WriteInt(ErrorCodeArrListLen);
            // Loops to the declared count, not the list's Count. A shorter list throws, and a
            // longer one is cut at the count.
            for (int i = 0; i < ErrorCodeArrListLen; i++)
            {
                buffer.WriteInt(ErrorCodeArrList[i]);
            }

            buffer.WriteInt(RfidRobotIdListLen);
            for (int i = 0; i < RfidRobotIdListLen; i++)
            {
                buffer.WriteInt(RfidRobotIdList[i]);
            }

        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            SupplyId = buffer.ReadInt();
            Connect = buffer.ReadInt();
            State = buffer.ReadInt();
            UsableBullets = buffer.ReadInt();
            UsedBullets = buffer.ReadInt();
            ReadyBox = buffer.ReadInt();
            FreedBox = buffer.ReadInt();
            Timespan = buffer.ReadFloat();
            NextaddBullets = buffer.ReadInt();
            MakerRobotid = buffer.ReadInt();
            MakeBullets = buffer.ReadInt();

            // The received count replaces the default. Values are appended to the existing list,
            // so unpack into a fresh instance.
            ErrorCodeArrListLen = buffer.ReadInt();
            for (int i = 0; i < ErrorCodeArrListLen; i++)
            {
                ErrorCodeArrList.Add(buffer.ReadInt());
            }

            // This second count is read only after all error codes have been consumed, so its
            // offset is 48 + 4 × ErrorCodeArrListLen. With 20 error codes that is 128.
            RfidRobotIdListLen = buffer.ReadInt();
            for (int i = 0; i < RfidRobotIdListLen; i++)
            {
                RfidRobotIdList.Add(buffer.ReadInt());
            }

            return this;
        }

        /// <summary>
        /// 212 = 44 for the scalars + (4 + 20 × 4) + (4 + 20 × 4) = 44 + 84 + 84. This matches the
        /// encoded size only when both counts are 20.
        /// </summary>
        public override int GetSize()
        {
            return 212;
        }
    }

    /// <summary>
    /// 66 bytes: a robotid byte, two strings each stored in a 32-byte field, and a trailing byte.
    /// </summary>
    public class S1BattleProto2022ClientTalentDataReq : S1ProtoBase
    {
        public byte robotid;
        public string 目标类型;
        public string 性能类型;
        public byte 是否设置副武器;

        public override void Pack(ByteBuffer buffer)
        { 
            buffer.WriteByte(robotid);
            // Both strings are written with a width of 32, and ReadString and GetSize use the same
            // width. Changing it in one place misaligns the trailing byte.
            buffer.WriteString(目标类型, 32);
            buffer.WriteString(性能类型, 32);
            buffer.WriteByte(是否设置副武器);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            robotid = buffer.ReadByte();
            目标类型 = buffer.ReadString(32);
            性能类型 = buffer.ReadString(32);
            是否设置副武器 = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 1 + 32 + 32 + 1 = 66.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 1;
            temp += 32;
            temp += 32;
            temp += 1;
            return temp;
        }
    }

    /// <summary>
    /// A single 4-byte int result.
    /// </summary>
    public class S1BattleProto2022ClientTalentDataAck : S1ProtoBase
    {
        public int result;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(result);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            result = buffer.ReadInt();
            return this;
        }

        /// <summary>
        /// Counts 4 bytes for the one int.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 4;
            return temp;
        }
    }

    /// <summary>
    /// A robotid byte, three fixed entries of a 32-byte string plus six ints each, then four flag
    /// bytes.
    /// </summary>
    public class S1BattleProto2022ClientTalentDataNotify : S1ProtoBase
    {
        /// <summary>
        /// The array length of 3 matches the literal loop bound used in Pack and UnPack. UnPack
        /// assigns into the existing elements rather than replacing the array.
        /// </summary>
        public 性能体系_数据[] data = new 性能体系_数据[3];
        public byte robotid;
        public byte isBalance;
        public byte ctrlType;
        public byte isTempAutomaticCtrl;
        public byte canChangeManualCtrl;

        public override void Pack(ByteBuffer buffer)
        {
            // robotid goes first on the wire even though it is declared after data. Wire order is
            // set here by Pack, not by field declaration order.
            buffer.WriteByte(robotid);
            // The loop runs a literal 3 times rather than data.Length, so resizing the array alone
            // does not change the encoding.
            for(int i = 0; i < 3; i++)
            {
                // Each entry is a 32-byte string followed by six 4-byte ints, in this order, 56
                // bytes per entry.
                buffer.WriteString(data[i].性能类型, 32);
                buffer.WriteInt(data[i].性能等级);
                buffer.WriteInt(data[i].血量上限);
                buffer.WriteInt(data[i].底盘功率上限);
                buffer.WriteInt(data[i].枪口热量上限);
                buffer.WriteInt(data[i].枪口热量每秒冷却值);
                buffer.WriteInt(data[i].射击初速度上限);
            }
            // The four flag bytes follow all three entries, starting at offset 1 + 3 × 56 = 169.
            buffer.WriteByte(isBalance);
            buffer.WriteByte(ctrlType);
            buffer.WriteByte(isTempAutomaticCtrl);
            buffer.WriteByte(canChangeManualCtrl);
        }

        /// <summary>
        /// Reads robotid, then the three entries, then the flags, in the same order Pack wrote
        /// them.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            robotid = buffer.ReadByte();
            for (int i = 0; i < 3; i++)
            {
                data[i].性能类型 = buffer.ReadString(32);
                data[i].性能等级 = buffer.ReadInt();
                data[i].血量上限 = buffer.ReadInt();
                data[i].底盘功率上限 = buffer.ReadInt();
                data[i].枪口热量上限 = buffer.ReadInt();
                data[i].枪口热量每秒冷却值 = buffer.ReadInt();
                data[i].射击初速度上限 = buffer.ReadInt();
            }
            isBalance = buffer.ReadByte();
            ctrlType = buffer.ReadByte();
            isTempAutomaticCtrl = buffer.ReadByte();
            canChangeManualCtrl = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 5 single bytes + 3 × (32 + 6 × 4) = 5 + 168 = 173.
        /// </summary>
        public override int GetSize()
        {
            int temp = 1 + 1 + 1 + 1 + 1;
            for (int i = 0; i < 3; i++)
            {
                temp += 32;
                temp += 6 * 4;
            }
            return temp;
        }
    }

    /// <summary>
    /// A fixed 46-byte team record. ServerSync packs and unpacks TeamInfosLen of these back to
    /// back.
    /// </summary>
    [System.ComponentModel.Description("客户端协议-TeamInfo")]
    public class S1BattleProto2022ClientTeamInfo : S1ProtoBase
    {
        [System.ComponentModel.Description("战队总血量")]
        public uint TotalHP;
        [System.ComponentModel.Description("战队当前血量")]
        public uint CurrentHP;
        /// <summary>
        /// Warning counts and TotalHurt are unsigned 16-bit values, ranging from 0 to 65535.
        /// </summary>
        [System.ComponentModel.Description("一级警告")]
        public ushort Warning1Count;
        [System.ComponentModel.Description("二级警告")]
        public ushort Warning2Count;
        [System.ComponentModel.Description("三级警告")]
        public ushort Warning3Count;
        [System.ComponentModel.Description("战队总伤害")]
        public ushort TotalHurt;
        /// <summary>
        /// The bullet counts use signed 16-bit shorts, ranging from -32768 to 32767, unlike the
        /// unsigned warning counts around them.
        /// </summary>
        [System.ComponentModel.Description("剩余可用大弹丸数量(英雄)")]
        public short BigBulletAvailableNum;
        public short BigBulletQuotaNum;
        public short BigBulletCanBuyNum;
        [System.ComponentModel.Description("剩余可用小弹丸数量(英雄+步兵)")]
        public short SmallBulletAvailableNum;
        public short SmallBulletQuotaNum;
        public short SmallBulletCanBuyNum;
        [System.ComponentModel.Description("剩余可用空中支援次数")]
        public ushort AirSupportNum;
        [System.ComponentModel.Description("血包数量")]
        public uint BloodPack;
        [System.ComponentModel.Description("中心增益点能量")]
        public uint CenterPointEnergy;
        [System.ComponentModel.Description("全队可用金币数量")]
        public int TeamAvaliableCoinsNum;
        [System.ComponentModel.Description("全队总经济")]
        public int TotalCoins;

        /// <summary>
        /// Each writer's width and signedness matches its field type: WriteUInt for uint,
        /// WriteUShort for ushort, WriteShort for short, WriteInt for int. UnPack uses the matching
        /// readers in the same order.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteUInt(TotalHP);
            buffer.WriteUInt(CurrentHP);
            buffer.WriteUShort(Warning1Count);
            buffer.WriteUShort(Warning2Count);
            buffer.WriteUShort(Warning3Count);
            buffer.WriteUShort(TotalHurt);
            buffer.WriteShort(BigBulletAvailableNum);
            buffer.WriteShort(BigBulletQuotaNum);
            buffer.WriteShort(BigBulletCanBuyNum);
            buffer.WriteShort(SmallBulletAvailableNum);
            buffer.WriteShort(SmallBulletQuotaNum);
            buffer.WriteShort(SmallBulletCanBuyNum);
            buffer.WriteUShort(AirSupportNum);
            buffer.WriteUInt(BloodPack);
            buffer.WriteUInt(CenterPointEnergy);
            buffer.WriteInt(TeamAvaliableCoinsNum);
            buffer.WriteInt(TotalCoins);
        }

        /// <summary>
        /// Reads in Pack's exact order. A 2-byte and a 4-byte read swapped here would misread every
        /// field after them.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            TotalHP = buffer.ReadUInt();
            CurrentHP = buffer.ReadUInt();
            Warning1Count = buffer.ReadUShort();
            Warning2Count = buffer.ReadUShort();
            Warning3Count = buffer.ReadUShort();
            TotalHurt = buffer.ReadUShort();
            BigBulletAvailableNum = buffer.ReadShort();
            BigBulletQuotaNum = buffer.ReadShort();
            BigBulletCanBuyNum = buffer.ReadShort();
            SmallBulletAvailableNum = buffer.ReadShort();
            SmallBulletQuotaNum = buffer.ReadShort();
            SmallBulletCanBuyNum = buffer.ReadShort();
            AirSupportNum = buffer.ReadUShort();
            BloodPack = buffer.ReadUInt();
            CenterPointEnergy = buffer.ReadUInt();
            TeamAvaliableCoinsNum = buffer.ReadInt();
            TotalCoins = buffer.ReadInt();
            return this;
        }

        /// <summary>
        /// 2 × 4 (HP values) + 11 × 2 (warnings, hurt, six bullet counts, AirSupportNum) + 4 × 4
        /// (BloodPack, energy, two coin totals) = 8 + 22 + 16 = 46.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 4;
            temp += 4;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 2;
            temp += 4;
            temp += 4;
            temp += 4;
            temp += 4;
            return temp;
        }
    }

    /// <summary>
    /// A 30-byte record: five ints, two single bytes, then an int and a uint.
    /// </summary>
    [System.ComponentModel.Description("图传速率同步-vtm_speed_sync")]
    public class S1BattleProto2022ClientVtmSpeedSync : S1ProtoBase
    {
        [System.ComponentModel.Description("客户端id")]
        public int clientid;
        [System.ComponentModel.Description("当前的图传的频道")]
        public int current_freq;
        [System.ComponentModel.Description("当前与发射端的连接状态")]
        public int tx_connect;
        [System.ComponentModel.Description("当前的速率")]
        public int current_speed_rate;
        [System.ComponentModel.Description("当前的发射端温度, 24版本图传无意义")]
        public int current_tx_temperature;
        [System.ComponentModel.Description("图传版本; 1:2018版本相机图传模块 2:2019版本相机图传模块 3：2024版本相机图传模块")]
        public byte version;
        [System.ComponentModel.Description("当前的信号质量")]
        public byte signal_quality;
        [System.ComponentModel.Description("当前的真实速率（2025专用）")]
        public int current_real_speed_rate;
        [System.ComponentModel.Description("图传接收端大包版本")]
        public uint rc_version_2025;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteInt(clientid);
            buffer.WriteInt(current_freq);
            buffer.WriteInt(tx_connect);
            buffer.WriteInt(current_speed_rate);
            buffer.WriteInt(current_tx_temperature);
            // The two single bytes sit between the int block and the last two 4-byte values with
            // no padding, so current_real_speed_rate starts at offset 22.
            buffer.WriteByte(version);
            buffer.WriteByte(signal_quality);
            buffer.WriteInt(current_real_speed_rate);
            // Written as an unsigned 4-byte value and read back with ReadUInt.
            buffer.WriteUInt(rc_version_2025);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            clientid = buffer.ReadInt();
            current_freq = buffer.ReadInt();
            tx_connect = buffer.ReadInt();
            current_speed_rate = buffer.ReadInt();
            current_tx_temperature = buffer.ReadInt();
            version = buffer.ReadByte();
            signal_quality = buffer.ReadByte();
            current_real_speed_rate = buffer.ReadInt();
            rc_version_2025 = buffer.ReadUInt();
            return this;
        }

        /// <summary>
        /// 5 × 4 + 2 × 1 + 4 + 4 = 30.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 4;
            temp += 4;
            temp += 4;
            temp += 4;
            temp += 4;
            temp += 1;
            temp += 1;
            temp += 4;
            temp += 4;
            return temp;
        }
    }

    /// <summary>
    /// Seven single-byte fields in declaration order, 7 bytes in all.
    /// </summary>
    public class S1BattleProto2022ClientWarningNotify : S1ProtoBase
    {
        [System.ComponentModel.Description("类型 1:全体 2:个体")]
        public byte type;
        [System.ComponentModel.Description("队伍ID")]
        public byte team;
        [System.ComponentModel.Description("被警告的机器人ID")]
        public byte robotID;
        [System.ComponentModel.Description("黄牌数量")]
        public byte warningCount;
        [System.ComponentModel.Description("扣血百分比")]
        public byte hpChangePercent;
        [System.ComponentModel.Description("自身黑屏时间")]
        public byte maskTimeSelf;
        [System.ComponentModel.Description("队友黑屏时间")]
        public byte maskTimeOthers;

        /// <summary>
        /// Every field is one byte, so the field order here alone defines each byte's offset.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(type);
            buffer.WriteByte(team);
            buffer.WriteByte(robotID);
            buffer.WriteByte(warningCount);
            buffer.WriteByte(hpChangePercent);
            buffer.WriteByte(maskTimeSelf);
            buffer.WriteByte(maskTimeOthers);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            type = buffer.ReadByte();
            team = buffer.ReadByte();
            robotID = buffer.ReadByte();
            warningCount = buffer.ReadByte();
            hpChangePercent = buffer.ReadByte();
            maskTimeSelf = buffer.ReadByte();
            maskTimeOthers = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// One byte per field, seven fields.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            return temp;
        }
    }

    /// <summary>
    /// Two bytes, robotid then bullet_type, followed by the speed and angle floats, 10 bytes in
    /// all.
    /// </summary>
    [System.ComponentModel.Description("子弹发射-WeaponFireNotify")]
    public class S1BattleProto2022ClientWeaponFireNotify : S1ProtoBase
    {
        public byte robotid;
        public byte bullet_type;
        public float speed;
        public float angle;

        /// <summary>
        /// The floats start at offset 2, immediately after the two bytes with no alignment padding.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(robotid);
            buffer.WriteByte(bullet_type);
            buffer.WriteFloat(speed);
            buffer.WriteFloat(angle);
        }

        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            robotid = buffer.ReadByte();
            bullet_type = buffer.ReadByte();
            speed = buffer.ReadFloat();
            angle = buffer.ReadFloat();
            return this;
        }

        /// <summary>
        /// 1 + 1 + 4 + 4 = 10.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 1;
            temp += 1;
            temp += 4;
            temp += 4;
            return temp;
        }
    }

    /// <summary>
    /// A 9-byte record. AtkBuffVal is its only 2-byte field, at offset 3, so the four bytes after
    /// it start at offset 5.
    /// </summary>
    [System.ComponentModel.Description("能量机关状态切换通知-RuneNotify")]
    public class S1BattleProto2022EnergyStateChangeNotify : S1ProtoBase
    {
        public byte runeId;
        public byte state;
        public byte RingSum;
        [System.ComponentModel.Description("攻击力增益数值")]
        public ushort AtkBuffVal;
        [System.ComponentModel.Description("机器人防御增益数值")]
        public byte DefBuffVal;
        public byte BeforeState;
        [System.ComponentModel.Description("机器人防御增益数值")]
        public byte BaseDefBuffVal;
        [System.ComponentModel.Description("机器人防御增益数值")]
        public byte OutpostDefBuffVal;

        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(runeId);
            buffer.WriteByte(state);
            buffer.WriteByte(RingSum);
            // The 2-byte write must stay paired with ReadUShort in UnPack. Narrowing it to a byte
            // would shift the last four fields.
            buffer.WriteUShort(AtkBuffVal);
            buffer.WriteByte(DefBuffVal);
            buffer.WriteByte(BeforeState);
            buffer.WriteByte(BaseDefBuffVal);
            buffer.WriteByte(OutpostDefBuffVal);
        }

        /// <summary>
        /// Reads in Pack's order, including the single 2-byte value at the fourth position.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            runeId = buffer.ReadByte();
            state = buffer.ReadByte();
            RingSum = buffer.ReadByte();
            AtkBuffVal = buffer.ReadUShort();
            DefBuffVal = buffer.ReadByte();
            BeforeState = buffer.ReadByte();
            BaseDefBuffVal = buffer.ReadByte();
            OutpostDefBuffVal = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// 3 single bytes + 2 for AtkBuffVal + 4 single bytes = 9.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 2;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            return temp;
        }
    }

    /// <summary>
    /// Sixteen single-byte fields in declaration order, 16 bytes in all.
    /// </summary>
    [System.ComponentModel.Description("能量机关状态同步-RuneSync")]
    public class S1BattleProto2022EnergyStateSync : S1ProtoBase
    {
        public byte runeId;
        public byte connect;
        public byte state;
        public byte round;
        public byte time;
        public byte error;
        [System.ComponentModel.Description("压感靶状态")]
        public byte armor0;
        [System.ComponentModel.Description("压感靶状态")]
        public byte armor1;
        [System.ComponentModel.Description("压感靶状态")]
        public byte armor2;
        [System.ComponentModel.Description("压感靶状态")]
        public byte armor3;
        [System.ComponentModel.Description("压感靶状态")]
        public byte armor4;
        [System.ComponentModel.Description("R灯状态  0正常 1错误离线 2电流异常")]
        public byte rlogo_state;
        [System.ComponentModel.Description("电机状态 0正常 1错误离线 2高温 3电流过大 4转速差过大")]
        public byte motor;
        public byte availble_countdown;
        [System.ComponentModel.Description("大能量机关允许激活次数")]
        public byte bigRuneCouldCnt;
        [System.ComponentModel.Description("大能量机关激活倒计时")]
        public byte bigActivatingCountdown;

        /// <summary>
        /// Every field is one byte, so the field order here alone defines each byte's offset. The
        /// five armor bytes occupy offsets 6 to 10.
        /// </summary>
        public override void Pack(ByteBuffer buffer)
        {
            buffer.WriteByte(runeId);
            buffer.WriteByte(connect);
            buffer.WriteByte(state);
            buffer.WriteByte(round);
            buffer.WriteByte(time);
            buffer.WriteByte(error);
            buffer.WriteByte(armor0);
            buffer.WriteByte(armor1);
            buffer.WriteByte(armor2);
            buffer.WriteByte(armor3);
            buffer.WriteByte(armor4);
            buffer.WriteByte(rlogo_state);
            buffer.WriteByte(motor);
            buffer.WriteByte(availble_countdown);
            buffer.WriteByte(bigRuneCouldCnt);
            buffer.WriteByte(bigActivatingCountdown);
        }

        /// <summary>
        /// Reads the sixteen bytes back in the same order Pack wrote them.
        /// </summary>
        public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
        {
            runeId = buffer.ReadByte();
            connect = buffer.ReadByte();
            state = buffer.ReadByte();
            round = buffer.ReadByte();
            time = buffer.ReadByte();
            error = buffer.ReadByte();
            armor0 = buffer.ReadByte();
            armor1 = buffer.ReadByte();
            armor2 = buffer.ReadByte();
            armor3 = buffer.ReadByte();
            armor4 = buffer.ReadByte();
            rlogo_state = buffer.ReadByte();
            motor = buffer.ReadByte();
            availble_countdown = buffer.ReadByte();
            bigRuneCouldCnt = buffer.ReadByte();
            bigActivatingCountdown = buffer.ReadByte();
            return this;
        }

        /// <summary>
        /// One byte per field, sixteen fields.
        /// </summary>
        public override int GetSize()
        {
            int temp = 0;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            temp += 1;
            return temp;
        }
    }
}
