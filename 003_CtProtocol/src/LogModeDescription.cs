/*
 * Pairs each display label with a LogMode. The dictionary keys are read from TxtArray by index, so
 * TxtArray's order decides which label maps to which mode. A repeated label would make the
 * initializer throw on first use of the class.
 */
using System;
using System.Collections.Generic;

public class LogModeDescription
{
    public static String[] TxtArray = new String[] { "调试",
                                                                        "比赛",
                                                                        "所有"
                                                                    };
    public static Dictionary<String, LogMode> TypeDic = new Dictionary<string, LogMode>(){ {TxtArray[0],LogMode.Log_DebugMode },
                                                                                            { TxtArray[1],LogMode.Log_GameMode},
                                                                                            { TxtArray[2],LogMode.Log_AllMode} };
}
