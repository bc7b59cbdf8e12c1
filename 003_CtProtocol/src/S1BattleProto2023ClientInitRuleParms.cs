/*
 * Defines fixed-layout binary messages for a battle client protocol, each an S1ProtoBase subclass.
 * Pack writes a message's fields into a ByteBuffer, and UnPack reads them back in exactly the same
 * order and returns the same instance. Lists go on the wire as a count followed by that many
 * elements. Three container messages nest other messages here by calling Pack and UnPack on each
 * element. GetSize returns a hard-coded byte count that matches the layout only under the default
 * counts, so any change to a field or a default count must be carried into it by hand. UnPack
 * appends to list fields instead of replacing them, so an instance should be unpacked only once.
 */
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// Carries three ushort tables and one trailing ushort. Each table is preceded on the wire by its
/// own one-byte count.
/// </summary>
public class S1BattleProto2023ClientInitRuleParms : S1ProtoBase
        {
            /// <summary>
            /// Pack loops to this count, not to the list's Count. GoldMineralCoins must hold at
            /// least this many entries or indexing throws ArgumentOutOfRangeException, and entries
            /// beyond it are not sent.
            /// </summary>
            [Description("矿石等级上限")]
			public byte GoldMineralCoinsLen = 5;

			[Description("金矿不同等级的金币价值")]
			public List<ushort> GoldMineralCoins = new List<ushort>();

			/// <summary>
			/// Bounds the SilverMineralCoins loop the same way, so that list needs at least this
			/// many entries before Pack.
			/// </summary>
			public byte SilverMineralCoinsLen = 5;

			[Description("银矿不同等级的金币价值")]
			public List<ushort> SilverMineralCoins = new List<ushort>();

			/// <summary>
			/// Bounds the ExchangeMineralLevelThreshold list despite the different name. It is
			/// written and read just before that list.
			/// </summary>
			public byte MineralLevelThresholdLen = 5;

			[Description("工程不同矿石等级的累计金币阈值限制( coins < x时,允许被选择)")]
			public List<ushort> ExchangeMineralLevelThreshold = new List<ushort>();

			/// <summary>
			/// Sent last, after all three tables, as two bytes.
			/// </summary>
			public ushort OpenShellHpThredshold;


            /// <summary>
            /// Writes, in order: gold count, gold values, silver count, silver values, threshold
            /// count, threshold values, and the trailing ushort. UnPack must mirror this order byte
            /// for byte.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            
	        {
		        buffer.WriteByte(GoldMineralCoinsLen);
		        for (int i = 0; i < GoldMineralCoinsLen; i++)
		        {
			        buffer.WriteUShort(GoldMineralCoins[i]);
		        }
		        buffer.WriteByte(SilverMineralCoinsLen);
		        for (int i = 0; i < SilverMineralCoinsLen; i++)
		        {
			        buffer.WriteUShort(SilverMineralCoins[i]);
		        }
		        buffer.WriteByte(MineralLevelThresholdLen);
		        for (int i = 0; i < MineralLevelThresholdLen; i++)
		        {
			        buffer.WriteUShort(ExchangeMineralLevelThreshold[i]);
		        }
		        buffer.WriteUShort(OpenShellHpThredshold);
            }

            /// <summary>
            /// Each count read from the stream replaces the default before its loop runs, so a
            /// sender using a count other than 5 is still parsed correctly. Because the counts are
            /// bytes, each table holds at most 255 values. The values are added to whatever the
            /// lists already contain.
            /// </summary>
            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                GoldMineralCoinsLen = buffer.ReadByte();
		        for (int i = 0; i < GoldMineralCoinsLen; i++)
		        {
			
			        GoldMineralCoins.Add(buffer.ReadUShort());
		        }
		        SilverMineralCoinsLen = buffer.ReadByte();
		        for (int i = 0; i < SilverMineralCoinsLen; i++)
		        {
			
			        SilverMineralCoins.Add(buffer.ReadUShort());
		        }
		        MineralLevelThresholdLen = buffer.ReadByte();
		        for (int i = 0; i < MineralLevelThresholdLen; i++)
		        {
			
			        ExchangeMineralLevelThreshold.Add(buffer.ReadUShort());
		        }
		        OpenShellHpThredshold = buffer.ReadUShort();
                return this;
            }

            /// <summary>
            /// For three tables of 5 entries: (1 + 5×2) × 3 = 33 bytes, plus 2 for the trailing
            /// ushort, gives 35. The value is wrong whenever any count differs from 5.
            /// </summary>
            public override int GetSize()
            {
                return 35;
            }
        }

        /// <summary>
        /// A fixed 69-byte record that describes one module. It is packed and unpacked as an
        /// element of the module version state message.
        /// </summary>
        public class S1BattleProto2023ClientModuleVersionData : S1ProtoBase
        {
            [Description("模块id")]
			public byte moudleID;

			[Description("模块类型")]
			public byte moudleType;

			[Description("模块子类型")]
			public byte moudleSubType;

			/// <summary>
			/// Pack writes this string through WriteString with width 32, and UnPack reads it back
			/// with ReadString(32). GetSize counts it as 32 bytes whatever the string's length.
			/// </summary>
			[Description("模块最新版本号")]
			[Length("S1Common.Buff_Len_32")]
			public string newMoudleVersion;

			[Description("模块当前版本号")]
			[Length("S1Common.Buff_Len_32")]
			public string curMoudleVersion;

			[Description("模块当前状态 0：查询无果 1：已是最新 2：低于最新 3: 高于最新 4:服务器解析出错")]
			public byte versionState;

			[Description("是否重要模块")]
			public byte moudleIsImportant;


            /// <summary>
            /// Three id/type bytes, then the two 32-wide strings (newest version first), then the
            /// state and importance bytes. UnPack reads them in the same order.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(moudleID);
				buffer.WriteByte(moudleType);
				buffer.WriteByte(moudleSubType);
				buffer.WriteString(newMoudleVersion,32);
				buffer.WriteString(curMoudleVersion,32);
				buffer.WriteByte(versionState);
				buffer.WriteByte(moudleIsImportant);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.moudleID = buffer.ReadByte();
				this.moudleType = buffer.ReadByte();
				this.moudleSubType = buffer.ReadByte();
				this.newMoudleVersion = buffer.ReadString(32);
				this.curMoudleVersion = buffer.ReadString(32);
				this.versionState = buffer.ReadByte();
				this.moudleIsImportant = buffer.ReadByte();
                return this;
            }

            /// <summary>
            /// 3 bytes + 32 + 32 + 2 bytes = 69.
            /// </summary>
            public override int GetSize()
            {
                return 69;
            }
        }

        /// <summary>
        /// A robot's list of module version records. Two count bytes come before a run of 69-byte
        /// elements.
        /// </summary>
        public class S1BattleProto2023ClientModuleVersionState : S1ProtoBase
        {
            public byte robotID;

			/// <summary>
			/// The bound for both loops. ModuleVersion must hold at least this many records before
			/// Pack, even when moduleNum is smaller, or indexing throws.
			/// </summary>
			public byte moduleNumMax = 24;

			/// <summary>
			/// Sent and received as a plain value. Neither loop here uses it to limit how many
			/// records are packed or read.
			/// </summary>
			public byte moduleNum;

			public List<S1BattleProto2023ClientModuleVersionData> ModuleVersion = new List<S1BattleProto2023ClientModuleVersionData>();


            public override void Pack(ByteBuffer buffer)
            
	        {
		        buffer.WriteByte(robotID);
		        // moduleNum goes before moduleNumMax on the wire. UnPack reads the two in the same
		        // order, so swapping either pair would mix up the counts.
		        buffer.WriteByte(moduleNum);
		        buffer.WriteByte(moduleNumMax);
		        for (int i = 0; i < moduleNumMax; i++)
		        {
			        ModuleVersion[i].Pack(buffer);
		        }
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                robotID = buffer.ReadByte();
		        moduleNum = buffer.ReadByte();
		        moduleNumMax = buffer.ReadByte();
		        for (int i = 0; i < moduleNumMax; i++)
		        {
			        S1BattleProto2023ClientModuleVersionData msg_S1BattleProto2023ClientModuleVersionData = new S1BattleProto2023ClientModuleVersionData();
			        // Each record is read into a new instance. The nested UnPack returns that same
			        // instance, which is why the cast back to the record type holds.
			        ModuleVersion.Add((S1BattleProto2023ClientModuleVersionData)msg_S1BattleProto2023ClientModuleVersionData.UnPack(header,buffer));
		        }
                return this;
            }

            public override int GetSize()
            {
                // 3 header bytes + 24 × 69 = 1656, giving 1659. This holds only when moduleNumMax
                // is 24.
                return 1659;
            }
        }

        /// <summary>
        /// A 130-byte penalty record: two bytes, then a reason string of fixed width 128.
        /// </summary>
        public class S1BattleProto2023ClientPenaltyInfo : S1ProtoBase
        {
            [Description("被罚机器人id")]
			public byte robotId;

			[Description("判罚类型")]
			public byte penaltyType;

			[Description("被罚原因")]
			[Length("S1Common.Buff_Len_128")]
			public string penaltyReason;


            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(robotId);
				buffer.WriteByte(penaltyType);
				// Written with width 128 and read back with ReadString(128), as GetSize assumes.
				buffer.WriteString(penaltyReason,128);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.robotId = buffer.ReadByte();
				this.penaltyType = buffer.ReadByte();
				this.penaltyReason = buffer.ReadString(128);
                return this;
            }

            public override int GetSize()
            {
                // 1 + 1 + 128 = 130.
                return 130;
            }
        }

        /// <summary>
        /// A batch of penalty records with an upload-type byte in front.
        /// </summary>
        public class S1BattleProto2023ClientPenaltyTableInfos : S1ProtoBase
        {
            [Description("判罚上传类型 0 自动，1手动")]
			public byte uploadType;

			/// <summary>
			/// The default batch size of 56. Pack indexes infos up to this value, so the list must
			/// be filled to at least this length first.
			/// </summary>
			public byte infosLen = 56;

			[Description("判罚信息表")]
			public List<S1BattleProto2023ClientPenaltyInfo> infos = new List<S1BattleProto2023ClientPenaltyInfo>();


            public override void Pack(ByteBuffer buffer)
            
	        {
		        // Upload type first, then the count byte, then each record packed in turn by its
		        // own Pack.
		        buffer.WriteByte(uploadType);
		        buffer.WriteByte(infosLen);
		        for (int i = 0; i < infosLen; i++)
		        {
			        infos[i].Pack(buffer);
		        }
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                uploadType = buffer.ReadByte();
		        infosLen = buffer.ReadByte();
		        // The count comes from the stream, so at most 255 records can be read. Each one is
		        // added after any records already in infos.
		        for (int i = 0; i < infosLen; i++)
		        {
			        S1BattleProto2023ClientPenaltyInfo msg_S1BattleProto2023ClientPenaltyInfo = new S1BattleProto2023ClientPenaltyInfo();
			        infos.Add((S1BattleProto2023ClientPenaltyInfo)msg_S1BattleProto2023ClientPenaltyInfo.UnPack(header,buffer));
		        }
                return this;
            }

            public override int GetSize()
            {
                // 2 + 56 × 130 = 7280 + 2 = 7282, valid only for the default count of 56.
                return 7282;
            }
        }

        /// <summary>
        /// A two-byte reply made of a receive state and the same 0/1 upload-type code used by the
        /// penalty batch.
        /// </summary>
        public class S1BattleProto2023ClientPenaltyTableInfosAck : S1ProtoBase
        {
            [Description("判罚信息表接收状态")]
			public byte state;

			[Description("判罚上传类型 0 自动，1手动")]
			public byte uploadType;


            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(state);
				buffer.WriteByte(uploadType);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.state = buffer.ReadByte();
				this.uploadType = buffer.ReadByte();
                return this;
            }

            public override int GetSize()
            {
                return 2;
            }
        }

        /// <summary>
        /// A path start point plus two separate runs of signed offsets. The X offsets are all sent
        /// before any Y offset; the two lists are not interleaved.
        /// </summary>
        [Description("机器人路径规划轨迹信息")]
        public class S1BattleProto2023ClientRobotPathPlanInfo : S1ProtoBase
        {
            [Description("哨兵/半自动机器人意图信息  1:到目标点攻击 2:到目标点防守 3:移动到目标点")]
			public byte Intention;

			[Description("初始点坐标x(分米)")]
			public ushort StartPosX;

			[Description("初始点坐标y(分米)")]
			public ushort StartPosY;

			/// <summary>
			/// This count is a ushort, unlike the byte counts elsewhere in this file, so up to
			/// 65535 offsets could be read.
			/// </summary>
			[Description("坐标偏移量X的个数")]
			public ushort OffsetXListNum = 49;

			/// <summary>
			/// Each offset is an sbyte, so in decimetres it ranges from -128 to 127, which is -12.8
			/// m to 12.7 m.
			/// </summary>
			[Description("相对初始点坐标x的增量(分米)")]
			public List<sbyte> OffsetX = new List<sbyte>();

			/// <summary>
			/// A separate count from the X list. Pack indexes OffsetY up to this value, so OffsetY
			/// must hold at least this many entries.
			/// </summary>
			[Description("坐标偏移量Y的个数")]
			public ushort OffsetYListNum = 49;

			[Description("相对初始点坐标y的增量(分米)")]
			public List<sbyte> OffsetY = new List<sbyte>();

			[Description("来源ID,参考串口文档")]
			public ushort SenderID;


            /// <summary>
            /// Intention, start X, start Y, the X count and X offsets, the Y count and Y offsets,
            /// and finally SenderID. UnPack reads this exact sequence.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            
	        {
		        buffer.WriteByte(Intention);
		        buffer.WriteUShort(StartPosX);
		        buffer.WriteUShort(StartPosY);
		        buffer.WriteUShort(OffsetXListNum);
		        for (int i = 0; i < OffsetXListNum; i++)
		        {
			        buffer.WriteSByte(OffsetX[i]);
		        }
		        buffer.WriteUShort(OffsetYListNum);
		        for (int i = 0; i < OffsetYListNum; i++)
		        {
			        buffer.WriteSByte(OffsetY[i]);
		        }
		        buffer.WriteUShort(SenderID);
            }

            /// <summary>
            /// The counts read here replace the defaults of 49. The offsets are appended to any
            /// entries the lists already hold.
            /// </summary>
            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                Intention = buffer.ReadByte();
		        StartPosX = buffer.ReadUShort();
		        StartPosY = buffer.ReadUShort();
		        OffsetXListNum = buffer.ReadUShort();
		        for (int i = 0; i < OffsetXListNum; i++)
		        {
			
			        OffsetX.Add(buffer.ReadSByte());
		        }
		        OffsetYListNum = buffer.ReadUShort();
		        for (int i = 0; i < OffsetYListNum; i++)
		        {
			
			        OffsetY.Add(buffer.ReadSByte());
		        }
		        SenderID = buffer.ReadUShort();
                return this;
            }

            public override int GetSize()
            {
                // 1 + 2 + 2 + 2 + 49 + 2 + 49 + 2 = 109, with both counts at 49.
                return 109;
            }
        }

        /// <summary>
        /// One team byte followed by an int and two floats.
        /// </summary>
        [Description("单层镀层奖励获取通知")]
        public class S1BattleProto2023ClientSingleLadderRewardNotify : S1ProtoBase
        {
            [Description("获取镀层奖励的队伍")]
			public byte Teamid;

			[Description("获取此镀层的需要造成的伤害")]
			public int Damage;

			[Description("此镀层的经验价值")]
			public float RewardExp;

			[Description("此镀层的金币价值")]
			public float RewardGold;


            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(Teamid);
				buffer.WriteInt(Damage);
				buffer.WriteFloat(RewardExp);
				buffer.WriteFloat(RewardGold);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.Teamid = buffer.ReadByte();
				this.Damage = buffer.ReadInt();
				this.RewardExp = buffer.ReadFloat();
				this.RewardGold = buffer.ReadFloat();
                return this;
            }

            public override int GetSize()
            {
                // 1 + 4 + 4 + 4 = 13, taking int and float as four bytes each.
                return 13;
            }
        }

        /// <summary>
        /// A four-byte module record, packed as one element of the SN code state message.
        /// </summary>
        public class S1BattleProto2023ClientSNCodeData : S1ProtoBase
        {
            [Description("模块id")]
			public byte moudleID;

			[Description("模块类型")]
			public byte moudleType;

			[Description("模块子类型 装甲依靠 0 和 1 分辨是小还是大装甲, 射速通过 0 和 1 分辨 17还是 42射速")]
			public byte moudleSubType; 

			[Description("模块当前状态 0：非法 1：合法 ")]
			public byte SNState;


            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(moudleID);
				buffer.WriteByte(moudleType);
				buffer.WriteByte(moudleSubType);
				buffer.WriteByte(SNState);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.moudleID = buffer.ReadByte();
				this.moudleType = buffer.ReadByte();
				this.moudleSubType = buffer.ReadByte();
				this.SNState = buffer.ReadByte();
                return this;
            }

            public override int GetSize()
            {
                // Four single-byte fields.
                return 4;
            }
        }

        /// <summary>
        /// Has the same layout as the module version state message, but with 4-byte elements.
        /// </summary>
        public class S1BattleProto2023ClientSNCodeState : S1ProtoBase
        {
            public byte robotID;

			/// <summary>
			/// Bounds both loops. SNCode needs at least this many entries before Pack, whatever
			/// moduleNum holds.
			/// </summary>
			public byte moduleNumMax = 24;

			public byte moduleNum;

			public List<S1BattleProto2023ClientSNCodeData> SNCode = new List<S1BattleProto2023ClientSNCodeData>();


            public override void Pack(ByteBuffer buffer)
            
	        {
		        buffer.WriteByte(robotID);
		        // As in the module version message, moduleNum is written before moduleNumMax, and
		        // UnPack reads them in that order.
		        buffer.WriteByte(moduleNum);
		        buffer.WriteByte(moduleNumMax);
		        for (int i = 0; i < moduleNumMax; i++)
		        {
			        SNCode[i].Pack(buffer);
		        }
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                robotID = buffer.ReadByte();
		        moduleNum = buffer.ReadByte();
		        moduleNumMax = buffer.ReadByte();
		        for (int i = 0; i < moduleNumMax; i++)
		        {
			        S1BattleProto2023ClientSNCodeData msg_S1BattleProto2023ClientSNCodeData = new S1BattleProto2023ClientSNCodeData();
			        // Each element is parsed into a new instance and appended after any elements
			        // SNCode already contains.
			        SNCode.Add((S1BattleProto2023ClientSNCodeData)msg_S1BattleProto2023ClientSNCodeData.UnPack(header,buffer));
		        }
                return this;
            }

            public override int GetSize()
            {
                // 3 + 24 × 4 = 99, valid only for the default of 24.
                return 99;
            }
        }

        /// <summary>
        /// Byte and float fields mixed together. IsContention sits between the occupy rates and the
        /// total times, so the order of writes and reads must stay in step.
        /// </summary>
        [Description("队伍控制区信息同步")]
        public class S1BattleProto2023ClientTeamControlZoneInfoSync : S1ProtoBase
        {
            [Description("控制区是否有效 0:否 1:是")]
			public byte IsEffective;

			[Description("红方占领进度")]
			public float RedOccupyRate;

			[Description("蓝方占领进度")]
			public float BlueOccupyRate;

			[Description("是否为争斗中")]
			public byte IsContention;

			[Description("红队占领需要总时间")]
			public float RedOccupyTotalTime;

			[Description("蓝队占领需要总时间")]
			public float BlueOccupyTotalTime;

			[Description("红方前哨站转速 0.5表示转速减半 1满速")]
			public float RedOutpostSpeed;

			[Description("蓝方前哨站转速 0.5表示转速减半 1满速")]
			public float BlueOutpostSpeed;


            /// <summary>
            /// Byte, two floats, byte, then four floats. UnPack reads them in the same sequence.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(IsEffective);
				buffer.WriteFloat(RedOccupyRate);
				buffer.WriteFloat(BlueOccupyRate);
				buffer.WriteByte(IsContention);
				buffer.WriteFloat(RedOccupyTotalTime);
				buffer.WriteFloat(BlueOccupyTotalTime);
				buffer.WriteFloat(RedOutpostSpeed);
				buffer.WriteFloat(BlueOutpostSpeed);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.IsEffective = buffer.ReadByte();
				this.RedOccupyRate = buffer.ReadFloat();
				this.BlueOccupyRate = buffer.ReadFloat();
				this.IsContention = buffer.ReadByte();
				this.RedOccupyTotalTime = buffer.ReadFloat();
				this.BlueOccupyTotalTime = buffer.ReadFloat();
				this.RedOutpostSpeed = buffer.ReadFloat();
				this.BlueOutpostSpeed = buffer.ReadFloat();
                return this;
            }

            public override int GetSize()
            {
                // 2 bytes + 6 floats × 4 = 26.
                return 26;
            }
        }

        /// <summary>
        /// Five count bytes, then six float prices, then two int bundle sizes.
        /// </summary>
        [Description("队伍补给信息同步-TeamSupplyInfoSync")]
        public class S1BattleProto2023ClientTeamSupplyInfoSync : S1ProtoBase
        {
            [Description("队伍ID,0:红 1:蓝")]
			public byte Teamid;

			[Description("远程兑换小弹丸兑换剩余次数")]
			public byte ExchangeSmallBulletPackageCount;

			[Description("远程兑换大弹丸兑换剩余次数")]
			public byte ExchangeBigBulletPackageCount;

			[Description("远程兑换回血剩余次数")]
			public byte ExchangeRemoteHealCount;

			[Description("哨兵复活剩余次数")]
			public byte SentryRemainRevivalCount;

			[Description("远程兑换小弹丸单枚价格")]
			public float SmallBulletPackageUnitPrice;

			[Description("远程兑换大弹丸单枚价格")]
			public float BigBulletPackageUnitPrice;

			[Description("补血点兑换大弹丸单枚价格")]
			public float BigBulletUnitPrice;

			[Description("补血点兑换小弹丸单枚价格")]
			public float SmallBulletUnitPrice;

			[Description("当前远程补血价格")]
			public float CurrentRemoteHealPrice;

			[Description("云台手控制哨兵基础花费")]
			public float SentryControlPrice;

			[Description("小弹丸一次远程兑换的数量")]
			public int SmallBulletPackageBulletNum;

			[Description("大弹丸一次远程兑换的数量")]
			public int BigBulletPackageBulletNum;


            /// <summary>
            /// All the byte fields come first, then the floats, then the ints. UnPack relies on
            /// this exact order.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(Teamid);
				buffer.WriteByte(ExchangeSmallBulletPackageCount);
				buffer.WriteByte(ExchangeBigBulletPackageCount);
				buffer.WriteByte(ExchangeRemoteHealCount);
				buffer.WriteByte(SentryRemainRevivalCount);
				buffer.WriteFloat(SmallBulletPackageUnitPrice);
				buffer.WriteFloat(BigBulletPackageUnitPrice);
				buffer.WriteFloat(BigBulletUnitPrice);
				buffer.WriteFloat(SmallBulletUnitPrice);
				buffer.WriteFloat(CurrentRemoteHealPrice);
				buffer.WriteFloat(SentryControlPrice);
				buffer.WriteInt(SmallBulletPackageBulletNum);
				buffer.WriteInt(BigBulletPackageBulletNum);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.Teamid = buffer.ReadByte();
				this.ExchangeSmallBulletPackageCount = buffer.ReadByte();
				this.ExchangeBigBulletPackageCount = buffer.ReadByte();
				this.ExchangeRemoteHealCount = buffer.ReadByte();
				this.SentryRemainRevivalCount = buffer.ReadByte();
				this.SmallBulletPackageUnitPrice = buffer.ReadFloat();
				this.BigBulletPackageUnitPrice = buffer.ReadFloat();
				this.BigBulletUnitPrice = buffer.ReadFloat();
				this.SmallBulletUnitPrice = buffer.ReadFloat();
				this.CurrentRemoteHealPrice = buffer.ReadFloat();
				this.SentryControlPrice = buffer.ReadFloat();
				this.SmallBulletPackageBulletNum = buffer.ReadInt();
				this.BigBulletPackageBulletNum = buffer.ReadInt();
                return this;
            }

            public override int GetSize()
            {
                // 5 × 1 + 6 × 4 + 2 × 4 = 5 + 24 + 8 = 37.
                return 37;
            }
        }

        /// <summary>
        /// One byte, two uints and a ushort, for 11 bytes in all.
        /// </summary>
        [Description("ExchangeProErrorInfoNotify")]
        public class S1BattleProto2023CustomControlDataLenInfo : S1ProtoBase
        {
            public byte RobotId;

			public uint RecvBPS302;

			public uint RecvBPS306;

			public ushort GameLeftTime;


            /// <summary>
            /// The field order here must match UnPack exactly, because neither side writes a tag or
            /// length.
            /// </summary>
            public override void Pack(ByteBuffer buffer)
            {
                buffer.WriteByte(RobotId);
				buffer.WriteUInt(RecvBPS302);
				buffer.WriteUInt(RecvBPS306);
				buffer.WriteUShort(GameLeftTime);
            }

            public override S1ProtoBase UnPack(S1ProtoHeader header,ByteBuffer buffer)
            {
                this.RobotId = buffer.ReadByte();
				this.RecvBPS302 = buffer.ReadUInt();
				this.RecvBPS306 = buffer.ReadUInt();
				this.GameLeftTime = buffer.ReadUShort();
                return this;
            }

            public override int GetSize()
            {
                // 1 + 4 + 4 + 2 = 11.
                return 11;
            }
        }
