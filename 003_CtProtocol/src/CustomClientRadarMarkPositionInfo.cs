using System.Runtime.InteropServices;

/** 
* @brief : 此结构仅用于云台手小地图标记机器人位置
* @usage : 自定义客户端通过 IC 端口向服务器发送数据帧， DATA 固定为 1 字节，为 0x00，CMD_ID 为 0x3007。 请注意云台手标记机器人位置，需要将标志位 enable_mark_sign 置为 1
*/
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CustomClientRadarMarkPositionInfo
{  
    /// <summary>
    /// Pack = 1 leaves no padding, so each robot takes 5 bytes (x, y, mark state) and the twelve
    /// robots make a 60-byte frame; reordering or widening any field shifts every later offset.
    /// </summary>
    public ushort hero_pos_x;//英雄机器人位置x坐标
    public ushort hero_pos_y;//英雄机器人位置y坐标
    /// <summary>
    /// A position is only shown as marked when this state byte is set, so x and y alone are not
    /// enough.
    /// </summary>
    public byte hero_pos_mark_state;//英雄机器人位置标记状态
    public ushort engineer_pos_x;	//工程机器人位置x坐标
    public ushort engineer_pos_y;	//工程机器人位置y坐标
    public byte engineer_pos_mark_state;	//工程机器人位置标记状态
    public ushort infan_3_pos_x;  //步兵3号机器人位置x坐标
    public ushort infan_3_pos_y;  //步兵3号机器人位置y坐标
    public byte infan_3_pos_mark_state;	//步兵3号机器人位置标记状态
    public ushort infan_4_pos_x;  	//步兵4号机器人位置x坐标
    public ushort infan_4_pos_y;  	//步兵4号机器人位置y坐标
    public byte infan_4_pos_mark_state;	//步兵4号机器人位置标记状态
    public ushort uav_pos_x;   	//无人机位置x坐标
    public ushort uav_pos_y; 	//无人机位置y坐标
    public byte uav_pos_mark_state;	//无人机位置标记状态
    public ushort sentry_pos_x; 	//哨兵机器人位置x坐标
    public ushort sentry_pos_y; 	//哨兵机器人位置y坐标
    public byte sentry_pos_mark_state; 	//哨兵机器人位置标记状态
    /// <summary>
    /// The friend_ block repeats the enemy layout in the same robot order and must stay in step
    /// with it.
    /// </summary>
    public ushort friend_hero_pos_x;  	//己方英雄机器人位置x坐标
    public ushort friend_hero_pos_y; 	//己方英雄机器人位置y坐标
    public byte friend_hero_pos_mark_state; 	//己方英雄机器人位置标记状态
    public ushort friend_engineer_pos_x; 	//己方工程机器人位置x坐标
    public ushort friend_engineer_pos_y; 	//己方工程机器人位置y坐标
    public byte friend_engineer_pos_mark_state; 	//己方工程机器人位置标记状态
    public ushort friend_infan_3_pos_x; 	//己方步兵 3 号机器人位置 x 坐标
    public ushort friend_infan_3_pos_y; 	//己方步兵 3 号机器人位置 y 坐标
    public byte friend_infan_3_pos_mark_state;	//己方步兵 3 号机器人位置标记状态
    public ushort friend_infan_4_pos_x;  	//己方步兵 4 号机器人位置 x 坐标
    public ushort friend_infan_4_pos_y;  	//己方步兵 4 号机器人位置 y 坐标
    public byte friend_infan_4_pos_mark_state; 	//己方步兵 4 号机器人位置标记状态
    public ushort friend_uav_pos_x; 	//己方无人机位置 x 坐标
    public ushort friend_uav_pos_y; 	//己方无人机位置 y 坐标
    public byte friend_uav_pos_mark_state; 	//己方无人机位置标记状态
    public ushort friend_sentry_pos_x; 	//己方哨兵机器人位置 x 坐标
    public ushort friend_sentry_pos_y; 	//己方哨兵机器人位置 y 坐标
    public byte friend_sentry_pos_mark_state; 	//己方哨兵机器人位置标记状态
}
