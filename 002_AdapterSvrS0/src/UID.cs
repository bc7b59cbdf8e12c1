/*
 * Defines the numeric user ids used on the network and converts between them and robot type and id
 * pairs. UserID holds the constants: environment devices from 18 to 37, clients from 40 to 59,
 * server and observer endpoints, recording and display clients, and group targets from 191 to 200.
 * UserIDConvertor keeps a 250-slot UserDef table indexed by user id. The table is filled in its
 * static constructor and changed through SetRobotType, and it answers lookups in both directions.
 * It also maps robot ids to dense indexes and back.
 */
using System;

public class UserID
{
    /// <summary>
    /// Environment device ids; ENV_NONE shares the value 18 with CLIENT_INDEX_BLUE8.
    /// </summary>
    public const Int32 ENV_NONE = 18;
    public const Int32 ENV_REDMOTODOOR = 19;
    public const Int32 ENV_BLUEMOTODOOR = 20;
    public const Int32 ENV_ISLAND = 21;
    public const Int32 ENV_MAINBUFF1 = 22;
    public const Int32 ENV_MAINBUFF2 = 23;
    public const Int32 ENV_AIRPORT1 = 24;
    public const Int32 ENV_AIRPORT2 = 25;
    public const Int32 ENV_REDLIFT1 = 26;
    public const Int32 ENV_REDLIFT2 = 27;
    public const Int32 ENV_MISSILE1 = 28;
    public const Int32 ENV_MISSILE2 = 29;
    public const Int32 ENV_BLUELIFT1 = 30;
    public const Int32 ENV_BLUELIFT2 = 31;
    public const Int32 ENV_SUPPLY_RED1 = 32;
    public const Int32 ENV_SUPPLY_RED2 = 33;
    public const Int32 ENV_SUPPLY_BLUE1 = 34;
    public const Int32 ENV_SUPPLY_BLUE2 = 35;
	public const Int32 ENV_REDFLYCAT	= 36;
	public const Int32 ENV_BLUEFLYCAT	= 37;
    public const Int32 ENV_END = 39;

    /// <summary>
    /// Client ids run from 40 to 59; the colour-named constants below reuse these values.
    /// </summary>
    public const Int32 CLIENT0 = 40;
    public const Int32 CLIENT1 = 41;
    public const Int32 CLIENT2 = 42;
    public const Int32 CLIENT3 = 43;
    public const Int32 CLIENT4 = 44;
    public const Int32 CLIENT5 = 45;
    public const Int32 CLIENT6 = 46;
    public const Int32 CLIENT7 = 47;
    public const Int32 CLIENT8 = 48;
    public const Int32 CLIENT9 = 49;
    public const Int32 CLIENT10 = 50;
    public const Int32 CLIENT11 = 51;
    public const Int32 CLIENT12 = 52;
    public const Int32 CLIENT13 = 53;
    public const Int32 CLIENT14 = 54;
    public const Int32 CLIENT15 = 55;
    public const Int32 CLIENT16 = 56;
    public const Int32 CLIENT17 = 57;
    public const Int32 CLIENT18 = 58;
    public const Int32 CLIENT19 = 59;

    /// <summary>
    /// CLIENT_RED1 to 7 equal CLIENT1 to 7 (41 to 47), and CLIENT_BLUE1 to 7 equal CLIENT11 to 17
    /// (51 to 57).
    /// </summary>
    public const Int32 CLIENT_RED1 = 41;
    public const Int32 CLIENT_RED2 = 42;
    public const Int32 CLIENT_RED3 = 43;
    public const Int32 CLIENT_RED4 = 44;
    public const Int32 CLIENT_RED5 = 45;
    public const Int32 CLIENT_RED6 = 46;
    public const Int32 CLIENT_RED7 = 47;
    public const Int32 CLIENT_BLUE1 = 51;
    public const Int32 CLIENT_BLUE2 = 52;
    public const Int32 CLIENT_BLUE3 = 53;
    public const Int32 CLIENT_BLUE4 = 54;
    public const Int32 CLIENT_BLUE5 = 55;
    public const Int32 CLIENT_BLUE6 = 56;
    public const Int32 CLIENT_BLUE7 = 57;

    /// <summary>
    /// Index constants: red slots are 1 to 8 and blue slots are 11 to 18.
    /// </summary>
    public const Int32 CLIENT_INDEX_RED1 = 1;
    public const Int32 CLIENT_INDEX_RED2 = 2;
    public const Int32 CLIENT_INDEX_RED3 = 3;
    public const Int32 CLIENT_INDEX_RED4 = 4;
    public const Int32 CLIENT_INDEX_RED5 = 5;
    public const Int32 CLIENT_INDEX_RED6 = 6;
    public const Int32 CLIENT_INDEX_RED7 = 7;
    public const Int32 CLIENT_INDEX_RED8 = 8;
    public const Int32 CLIENT_INDEX_BLUE1 = 11;
    public const Int32 CLIENT_INDEX_BLUE2 = 12;
    public const Int32 CLIENT_INDEX_BLUE3 = 13;
    public const Int32 CLIENT_INDEX_BLUE4 = 14;
    public const Int32 CLIENT_INDEX_BLUE5 = 15;
    public const Int32 CLIENT_INDEX_BLUE6 = 16;
    public const Int32 CLIENT_INDEX_BLUE7 = 17;
    public const Int32 CLIENT_INDEX_BLUE8 = 18;

    /// <summary>
    /// Server, challenge and observer ids from 60 to 70 sit between the client range and the
    /// environment robot ids.
    /// </summary>
    public const Int32 ServerUI = 60;
    public const Int32 ChallengeClient_Red = 61;
    public const Int32 ChallengeClient_Blue = 62;

    public const Int32 OB0 = 63;
    public const Int32 OB1 = 64;
    public const Int32 OB2 = 65;

    public const Int32 ServerLog = 66;
    public const Int32 ServerMap = 67;

    public const Int32 ServerMap1 = 68;
    public const Int32 ServerMap2 = 69;
    public const Int32 ServerMap3 = 70;

    //环境机器人
    public const Int32 MC1 = 71;
    public const Int32 MC2 = 72;
    public const Int32 MC3 = 73;
    public const Int32 MC4 = 74;
    public const Int32 MC5 = 75;
    public const Int32 MC6 = 76;//mc环境机器人护甲
    public const Int32 AUTOTEST = 77;

    public const Int32 MAX_USER_ID = 80;

    //视频录制客户端增加的ID
    public const Int32 VIDEO_RECORD_CLIENT1 = 131;
    public const Int32 VIDEO_RECORD_CLIENT2 = 132;
    public const Int32 VIDEO_RECORD_CLIENT3 = 133;
    public const Int32 VIDEO_RECORD_CLIENT4 = 134;
    public const Int32 VIDEO_RECORD_CLIENT5 = 135;

	public const Int32 SITELIGHT_CLIENT	    = 143;
	public const Int32 VIDEOJUDGE_CLIENT    = 144;

    //客户端视频录制客户端主视角ID
    public const Int32 RedSupplyScreen = 145;
    public const Int32 BlueSupplyScreen = 146;

    public const Int32 ScreenVideoClient1 = 147;
    public const Int32 ScreenVideoClient12 = 148;
    public const Int32 ServerLog1 = 150;
    public const Int32 ServerLog2 = 151;
    public const Int32 ServerLog3 = 152;
    public const Int32 ServerLog4 = 153;
    public const Int32 ServerLog5 = 154;
    public const Int32 ServerLog6 = 155;
    public const Int32 ServerUI1 = 156;
    public const Int32 ServerUI2 = 157;
    public const Int32 ServerUI3 = 158;
    public const Int32 ServerUI4 = 159;
    public const Int32 ServerUI5 = 160;
    public const Int32 ServerUI6 = 161;
    public const Int32 ServerEnvUI1 = 162;
    public const Int32 ServerEnvUI2 = 163;
    public const Int32 ServerEnvUI3 = 164;
    public const Int32 ServerEnvUI4 = 165;
    public const Int32 ServerEnvUI5 = 166;
    public const Int32 ServerEnvUI6 = 167;
    //ar血条客户端增加的ID
    public const Int32 AR_BLOOD_CLIENT1		= 170;
	public const Int32 AR_BLOOD_CLIENT2		= 171;
	public const Int32 AR_BLOOD_CLIENT3		= 172;
	public const Int32 AR_BLOOD_CLIENT4		= 173;
	public const Int32 AR_BLOOD_CLIENT5		= 174;
	public const Int32 AR_BLOOD_CLIENT6		= 175;
	public const Int32 AR_BLOOD_CLIENT7		= 176;
	public const Int32 AR_BLOOD_CLIENT8		= 177;
	public const Int32 AR_BLOOD_CLIENT9		= 178;
	public const Int32 AR_BLOOD_CLIENT10	= 179;

    //客户端视频录制客户端上帝视角ID
    public const int ScreenVideoClient2 = 180;
    public const int ScreenVideoClient3 = 181;
    public const int ScreenVideoClient4 = 182;
    public const int ScreenVideoClient5 = 183;
    public const int ScreenVideoClient6 = 184;
    public const int ScreenVideoClient7 = 185;
    public const int ScreenVideoClient8 = 186;
    public const int ScreenVideoClient9 = 187;
    public const int ScreenVideoClient10 = 188;
    public const int ScreenVideoClient11 = 189;

    /// <summary>
    /// Length of the UserIDConvertor table, so table-backed ids lie in 0 to 249.
    /// </summary>
    public const int GROUPID = 250;

    //所有机器人
    public const int ROBOTS_ALL = 191;//用在发送时使用
    //所有红方机器人
    public const int ROBOTS_RED_ALL = 192;//用在接收时使用
    //所有蓝放机器人
    public const int ROBOTS_BLUE_ALL = 193;//用在接收时使用

    //所有环境
    public const int ENVS_ALL = 194;//用在发送时使用
    //所有客户端
    public const int CLIENTS_ALL = 195;//用在发送时使用
    //所有机器人客户端
    public const int PLAYER_CLIENTS_ALL = 196;//用在发送时使用
    //所有机器人客户端
    public const int PLAYER_CLIENTS_RED_ALL = 197;//用在发送时使用
    //所有机器人客户端
    public const int PLAYER_CLIENTS_BLUE_ALL = 198;//用在发送时使用
    //用于广播ServerUI
    public const int SERVERUI_ALL = 199;//用在发送时使用

    /// <summary>
    /// Ids 191 to 200 are the group targets, and GetRobotTypeAndID answers type and id 0xFF for all
    /// of them.
    /// </summary>
    public const int RMAR_ALL = 200;
}

public class UserDef
{
    /// <summary>
    /// Pairs a user id with a robot type byte and an id byte.
    /// </summary>
    public int userid;
    public byte type;
    public byte id;

    public UserDef(int _userid, byte _type, byte _id)
    {
        userid = _userid;
        type = _type;
        id = _id;
    }
}

public static class UserIDConvertor
{
    /// <summary>
    /// Indexed by user id; a null slot means no mapping, and GetRobotTypeAndID then leaves its
    /// outputs unchanged.
    /// </summary>
    static UserDef[] m_arr;

    static UserIDConvertor()
    {
        // Runs once before the class is first used; RobotLoginConfig.StandardRobotTypeTab must
        // have an entry at every robot id set below.
        m_arr = new UserDef[UserID.GROUPID];

        // Robot ids 1 to 17, 101 to 117 and 201 to 210 map to the standard type for that id, with
        // the id byte equal to the user id.
        m_arr[11] = new UserDef(11, RobotLoginConfig.StandardRobotTypeTab[11], (byte)11);
        m_arr[1] = new UserDef(1, RobotLoginConfig.StandardRobotTypeTab[1], (byte)1);
        m_arr[2] = new UserDef(2, RobotLoginConfig.StandardRobotTypeTab[2], (byte)2);
        m_arr[3] = new UserDef(3, RobotLoginConfig.StandardRobotTypeTab[3], (byte)3);
        m_arr[4] = new UserDef(4, RobotLoginConfig.StandardRobotTypeTab[4], (byte)4);
        m_arr[5] = new UserDef(5, RobotLoginConfig.StandardRobotTypeTab[5], (byte)5);
        m_arr[6] = new UserDef(6, RobotLoginConfig.StandardRobotTypeTab[6], (byte)6);
        m_arr[7] = new UserDef(7, RobotLoginConfig.StandardRobotTypeTab[7], (byte)7);
        m_arr[8] = new UserDef(8, RobotLoginConfig.StandardRobotTypeTab[8], (byte)8);
        m_arr[9] = new UserDef(9, RobotLoginConfig.StandardRobotTypeTab[9], (byte)9);
        m_arr[10] = new UserDef(10, RobotLoginConfig.StandardRobotTypeTab[10], (byte)10);
        m_arr[101] = new UserDef(101, RobotLoginConfig.StandardRobotTypeTab[101], (byte)101);
        m_arr[102] = new UserDef(102, RobotLoginConfig.StandardRobotTypeTab[102], (byte)102);
        m_arr[103] = new UserDef(103, RobotLoginConfig.StandardRobotTypeTab[103], (byte)103);
        m_arr[104] = new UserDef(104, RobotLoginConfig.StandardRobotTypeTab[104], (byte)104);
        m_arr[105] = new UserDef(105, RobotLoginConfig.StandardRobotTypeTab[105], (byte)105);
        m_arr[106] = new UserDef(106, RobotLoginConfig.StandardRobotTypeTab[106], (byte)106);
        m_arr[107] = new UserDef(107, RobotLoginConfig.StandardRobotTypeTab[107], (byte)107);
        m_arr[108] = new UserDef(108, RobotLoginConfig.StandardRobotTypeTab[108], (byte)108);
        m_arr[109] = new UserDef(109, RobotLoginConfig.StandardRobotTypeTab[109], (byte)109);
        m_arr[110] = new UserDef(110, RobotLoginConfig.StandardRobotTypeTab[110], (byte)110);
        m_arr[111] = new UserDef(111, RobotLoginConfig.StandardRobotTypeTab[111], (byte)111);

        // Environment devices get a fixed type per kind plus an instance number. For example, all
        // lifts share type 39, with the red ones numbered 1 and 2 and the blue ones 5 and 6.
        m_arr[UserID.ENV_ISLAND] = new UserDef(UserID.ENV_ISLAND, 36, 0);
        m_arr[UserID.ENV_MAINBUFF1] = new UserDef(UserID.ENV_MAINBUFF1, 37, 1);
        m_arr[UserID.ENV_MAINBUFF2] = new UserDef(UserID.ENV_MAINBUFF2, 37, 2);
        m_arr[UserID.ENV_AIRPORT1] = new UserDef(UserID.ENV_AIRPORT1, 38, 1);
        m_arr[UserID.ENV_AIRPORT2] = new UserDef(UserID.ENV_AIRPORT2, 38, 2);
        m_arr[UserID.ENV_MISSILE1] = new UserDef(UserID.ENV_MISSILE1, 48, 1);
        m_arr[UserID.ENV_MISSILE2] = new UserDef(UserID.ENV_MISSILE2, 48, 2);
        m_arr[UserID.ENV_REDLIFT1] = new UserDef(UserID.ENV_REDLIFT1, 39, 1);
        m_arr[UserID.ENV_REDLIFT2] = new UserDef(UserID.ENV_REDLIFT2, 39, 2);
        m_arr[UserID.ENV_BLUELIFT1] = new UserDef(UserID.ENV_BLUELIFT1, 39, 5);
        m_arr[UserID.ENV_BLUELIFT2] = new UserDef(UserID.ENV_BLUELIFT2, 39, 6);
        m_arr[UserID.ENV_REDFLYCAT] = new UserDef(UserID.ENV_REDFLYCAT, 40, 1);
        m_arr[UserID.ENV_BLUEFLYCAT] = new UserDef(UserID.ENV_BLUEFLYCAT, 40, 2);
        m_arr[UserID.ENV_SUPPLY_RED1] = new UserDef(UserID.ENV_SUPPLY_RED1, 35, 1);
        m_arr[UserID.ENV_SUPPLY_RED2] = new UserDef(UserID.ENV_SUPPLY_RED2, 35, 2);
        m_arr[UserID.ENV_SUPPLY_BLUE1] = new UserDef(UserID.ENV_SUPPLY_BLUE1, 35, 3);
        m_arr[UserID.ENV_SUPPLY_BLUE2] = new UserDef(UserID.ENV_SUPPLY_BLUE2, 35, 4);
        m_arr[UserID.ENV_REDMOTODOOR] = new UserDef(UserID.ENV_REDMOTODOOR, 49, 1);
        m_arr[UserID.ENV_BLUEMOTODOOR] = new UserDef(UserID.ENV_BLUEMOTODOOR, 49, 2);
        // Supply screens use type 41, which GetRobotUserID has no case for, so the reverse lookup
        // for them returns 0.
        m_arr[UserID.RedSupplyScreen] = new UserDef(UserID.RedSupplyScreen, 41, 1);
        m_arr[UserID.BlueSupplyScreen] = new UserDef(UserID.BlueSupplyScreen, 41, 2);

        m_arr[12] = new UserDef(12, RobotLoginConfig.StandardRobotTypeTab[12], (byte)12);
        m_arr[13] = new UserDef(13, RobotLoginConfig.StandardRobotTypeTab[13], (byte)13);
        m_arr[14] = new UserDef(14, RobotLoginConfig.StandardRobotTypeTab[14], (byte)14);
        m_arr[15] = new UserDef(15, RobotLoginConfig.StandardRobotTypeTab[15], (byte)15);
        m_arr[16] = new UserDef(16, RobotLoginConfig.StandardRobotTypeTab[16], (byte)16);
        m_arr[17] = new UserDef(17, RobotLoginConfig.StandardRobotTypeTab[17], (byte)17);

        m_arr[112] = new UserDef(112, RobotLoginConfig.StandardRobotTypeTab[112], (byte)112);
        m_arr[113] = new UserDef(113, RobotLoginConfig.StandardRobotTypeTab[113], (byte)113);
        m_arr[114] = new UserDef(114, RobotLoginConfig.StandardRobotTypeTab[114], (byte)114);
        m_arr[115] = new UserDef(115, RobotLoginConfig.StandardRobotTypeTab[115], (byte)115);
        m_arr[116] = new UserDef(116, RobotLoginConfig.StandardRobotTypeTab[116], (byte)116);
        m_arr[117] = new UserDef(117, RobotLoginConfig.StandardRobotTypeTab[117], (byte)117);

        for (int userid = 201; userid <= 210; userid++)
        {
            m_arr[userid] = new UserDef(userid, RobotLoginConfig.StandardRobotTypeTab[userid], (byte)userid);
        }
    }

    /// <summary>
    /// Overwrites the slot with a new UserDef whose id equals the user id; _type is cast to byte,
    /// so 300 becomes 44.
    /// </summary>
    public static void SetRobotType(int _userid, int _type)
    {
        if (_userid < 0 || _userid > UserID.GROUPID)
            return;

        m_arr[_userid] = new UserDef(_userid, (byte)_type, (byte)_userid);
    }

    /// <summary>
    /// Group targets 191 to 200 get 0xFF for both outputs; for an unmapped id the ref arguments
    /// keep whatever the caller passed in.
    /// </summary>
    public static void GetRobotTypeAndID(Int32 _userid, ref byte _type, ref byte _id)
    {
        if (_userid >= UserID.ROBOTS_ALL && _userid <= UserID.RMAR_ALL)
        {
            _type = 0xFF;
            _id = 0xFF;
            return;
        }
        if (m_arr[_userid] == null)
        {
            return;
        }
        _type = m_arr[_userid].type;
        _id = m_arr[_userid].id;
    }

    /// <summary>
    /// Returns 0 for ids at or below 0 or at or above 250, and otherwise the stored id byte.
    /// </summary>
    public static int GetRobotID(Int32 _userid)
    {
        if (_userid <= 0 || _userid >= UserID.GROUPID)
            return 0;
        return m_arr[_userid].id;
    }

    /// <summary>
    /// Reverses the table. For the robot type codes listed first, the id itself is the user id, so
    /// type 3 with id 5 gives 5. Environment types add the instance number to the first id of their
    /// kind, so type 39 with id 5 gives 26 + 5 - 1 = 30, which is ENV_BLUELIFT1. Any other type
    /// gives 0.
    /// </summary>
    public static int GetRobotUserID(byte _type, byte _id)
    {
        if (_type == 1 || _type == 2 || _type == 3 || _type == 4
            || _type == 5 || _type == 254 || _type == 6 || _type == 8
            || _type == 7
            || _type == 128 || _type == 65 || _type == 66 || _type == 67)
        {
            if (_id > 0 || _id < UserID.GROUPID)
                return _id;
            else
                return 0;
        }

        switch (_type)
        {
            // Type 36 has a single instance, so the id is ignored.
            case 36:
                return UserID.ENV_ISLAND;
            case 37:
                // Main buff instances 1 and 2 give 22 and 23.
                return UserID.ENV_MAINBUFF1 + _id - 1;
            case 38:
                return UserID.ENV_AIRPORT1 + _id - 1;
            case 35:
                // Supply ids 1 to 4 give 32 to 35, the red pair first and then the blue pair,
                // matching the table entries.
                return UserID.ENV_SUPPLY_RED1 + _id - 1;
            case 39:
                return UserID.ENV_REDLIFT1 + _id - 1;
            case 40:
                return UserID.ENV_REDFLYCAT + _id - 1;
            case 48:
                return UserID.ENV_MISSILE1 + _id - 1;
            case 49:
                // Door instance 1 gives 19 (ENV_REDMOTODOOR) and instance 2 gives 20
                // (ENV_BLUEMOTODOOR), matching the table entries.
                return UserID.ENV_REDMOTODOOR + _id - 1;
            default:
                return 0;
        }
    }
    /// <summary>
    /// Maps robot ids to dense indexes: 1 to 11 become 0 to 10 and 101 to 111 become 11 to 21, so
    /// 103 gives 13. Any other id gives 0, the same as id 1.
    /// </summary>
    public static int GetRobotIndexByID(int robot_id)
    {
        if (1 <= robot_id && robot_id < 12)
        {
            return robot_id - 1;
        }
        if (101 <= robot_id && robot_id < 112)
        {
            return robot_id - 90;
        }
        return 0;
    }
    /// <summary>
    /// Inverse of GetRobotIndexByID: 0 to 10 give 1 to 11 and 11 to 21 give 101 to 111, so 13 gives
    /// 103; out-of-range indexes give 0.
    /// </summary>
    public static int GetRobotIDByIndex(int index)
    {
        if (0 <= index && index < 11)
        {
            return index + 1;
        }
        if (11 <= index && index < 22)
        {
            return index + 90;
        }
        return 0;
    }
}

/// <summary>
/// Endpoint kinds; ServerMC and ServerMAP share the value 4.
/// </summary>
public class UserType
{
    public const Int32 ServerUI = 1;
    public const Int32 ServerClient = 2;
    public const Int32 ServerLog = 3;
    public const Int32 ServerMC = 4;
    public const Int32 ServerMAP = 4;
}
