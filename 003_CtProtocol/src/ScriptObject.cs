/*
 * Bridges C# game objects to Lua handlers held in the single shared Lua state of GSScriptMgr.
 * Creating an instance registers it with GSScriptMgr, and the Scene_Release and Room_Release
 * methods unregister it. Every lifecycle method goes through CallScriptFunc, which looks up a
 * global Lua function by name. All instances therefore reach the same Lua functions, and the hash
 * code passed to Scene_Init and Room_Init is the value a script receives to tell instances apart.
 * LoadScript runs a script file either directly or, when scripts are encrypted, through a
 * temporary file dumped from storage.
 */
using NLua;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

public class ScriptObject
{
    public ScriptObject()
    {
        GSScriptMgr.Instance.AddScriptObj(this);
    }

    public virtual void LoadScript(string fullPath, bool isHotFix = false)
    {
        try
        {
            if (!isHotFix)
            {
                // Takes the second component of the script's directory as a folder key. For
                // example, "Scripts\Scene\a.lua" has the directory "Scripts\Scene", which gives
                // "Scene". A directory with a single component leaves the key empty.
                string[] strArr = Path.GetDirectoryName(fullPath).Split(Path.DirectorySeparatorChar);
                string matchFolder = "";
                if (strArr.Length > 1)
                {
                    matchFolder = strArr[1];
                }

                if (!GameSystemManagerConfig.LuaEncrypted)
                {
                    GSScriptMgr.Instance.m_lua.DoFile(fullPath);
                }
                else
                {
                    string fileName = Path.GetFileNameWithoutExtension(fullPath);
                    // In encrypted mode the script is identified by folder and file name without
                    // an extension, for example "Scene\a".
                    fullPath = string.Format("{0}\\{1}", matchFolder, fileName);
                    // The dump call has to write tmp.tmp in the working directory before the read
                    // below, and the file is deleted only after its contents have been executed.
                    GSScriptMgr.Instance.ToLua_Common_DumpFileFromDB(fullPath);

                    byte[] bArr = File.ReadAllBytes("tmp.tmp");

                    // The dumped bytes are decoded as GB2312 text before they are run as Lua
                    // source.
                    string contnet = Encoding.GetEncoding("gb2312").GetString(bArr);
                    GSScriptMgr.Instance.m_lua.DoString(contnet);
                    File.Delete("tmp.tmp");
                }
            }
            else
            {
                GSScriptMgr.Instance.m_lua.DoFile(fullPath);
            }
        }
        catch (Exception ex)
        {
            string text = string.Format("LoadScript exception {0}", ex.Message);
            Shell.LogError_Debug(LogType.Log_Other, 0, text);
            Common._Trace(text);
        }
    }

    public Dictionary<int, bool> m_eventsToListen = new Dictionary<int, bool>();//允许监听的消息
    #region Scene Func
    public virtual void Scene_Init()
    {
        CallScriptFunc("Scene_Init", this.GetHashCode());
    }

    public virtual void Scene_ProcessPaacket(params object[] pars)
    {
        CallScriptFunc("Scene_ProcessPaacket", pars);
    }

    public virtual void Scene_ProcessEvent(params object[] pars)
    {
        CallScriptFunc("Scene_ProcessEvent", pars);
    }

    public virtual void Scene_Update()
    {
        CallScriptFunc("Scene_Update", NewGameService.CurrInstance.DeltaTime);
    }

    public virtual void Scene_Release()
    {
        CallScriptFunc("Scene_Release");
        GSScriptMgr.Instance.RemoveScriptObj(this);
    }

    #endregion


    #region Room Func
    public virtual object Room_Check()
    {
        // The first value returned by the Lua function is the result. Null is returned when the
        // function is missing or fails.
        object[] _retObjs = CallScriptFunc("Room_Check");
        if (_retObjs == null)
        {
            return null;
        }
        return _retObjs[0];
    }
    public virtual void Room_Init()
    {
        CallScriptFunc("Room_Init", this.GetHashCode());
    }
    public virtual void Room_ProcessPaacket(params object[] pars)
    {
        CallScriptFunc("Room_ProcessPaacket", pars);
    }

    public virtual void Room_ProcessEvent(params object[] pars)
    {
        CallScriptFunc("Room_ProcessEvent", pars);
    }
    public virtual void Room_Update()
    {
        CallScriptFunc("Room_Update", NewGameService.CurrInstance.DeltaTime);
    }

    public virtual void Room_Release()
    {
        CallScriptFunc("Room_Release", NewGameService.CurrInstance.DeltaTime);
        GSScriptMgr.Instance.RemoveScriptObj(this);
    }
    #endregion

    /// <summary>
    /// 通用的调用脚本函数 可无限制扩展
    /// </summary>
    public object[] CallScriptFunc(string func_name, params object[] pars)
    {
        try
        {
            // Functions are looked up by global name in the shared Lua state. A missing function
            // returns null instead of throwing, so every lifecycle hook is optional in the script.
            LuaFunction _fun = GSScriptMgr.Instance.m_lua[func_name] as LuaFunction;
            if (_fun != null)
            {
                return _fun.Call(pars);
            }
            return null;
        }
        catch (Exception ex)
        {
            string text = string.Format("Call Script Func {0} exception {1}", func_name, ex.Message);
            Shell.LogError_Debug(LogType.Log_Other, 0, text);
            Common._Trace(text);

            return null;
        }
    }
}
