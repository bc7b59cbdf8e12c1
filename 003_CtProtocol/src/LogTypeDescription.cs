/*
 * Label table for LogType values, built the same way as the mode table. TypeDic keys come from
 * TxtArray by position, so TxtArray's five entries and the five dictionary lines must keep the
 * same order.
 */
using System;
using System.Collections.Generic;

public class LogTypeDescription
{
    public static String[] TxtArray = new String[] { "机器人",
                                                                     "场地设备",
                                                                     "客户端",
                                                                     "比赛进程",
                                                                     "其他",
                                                                    };
    /// <summary>
    /// Dictionary collection initializers call Add, so two equal labels would throw during static
    /// initialization and leave the class unusable.
    /// </summary>
    public static Dictionary<String, LogType> TypeDic = new Dictionary<string, LogType>(){ {TxtArray[0],LogType.Log_Robot },
                                                                                            { TxtArray[1],LogType.Log_Env},
                                                                                            { TxtArray[2],LogType.Log_Client},
                                                                                            { TxtArray[3], LogType.Log_GameProc },
                                                                                            { TxtArray[4],LogType.Log_Other} };
}
