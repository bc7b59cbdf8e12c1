/*
 * Holds one process-wide Lua state, created on first use of Instance, with UTF-8 strings and the
 * CLR package loaded. It also keeps a list of registered script objects that holds no duplicates.
 */
using NLua;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// 脚本管理：一个Lua虚拟机，场景和房间脚本共用；脚本通过 import('SelvaVel') 访问服务器的类
public class GSScriptMgr
{
    static GSScriptMgr s_instance;
    public static GSScriptMgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new GSScriptMgr();
            }
            return s_instance;
        }
    }

    public Lua m_lua;
    public List<ScriptObject> m_scriptObjs = new List<ScriptObject>();

    public GSScriptMgr()
    {
        m_lua = new Lua();
        m_lua.State.Encoding = Encoding.UTF8;
        // LoadCLRPackage is what defines import, so it has to run before any script calls import.
        m_lua.LoadCLRPackage();
    }

    public void AddScriptObj(ScriptObject obj)
    {
        // Contains is a linear scan, so adding the same object twice keeps one entry.
        if (!m_scriptObjs.Contains(obj))
        {
            m_scriptObjs.Add(obj);
        }
    }

    public void RemoveScriptObj(ScriptObject obj)
    {
        // Removing an object that is not in the list does nothing.
        m_scriptObjs.Remove(obj);
    }

    // 从DataFile.dat取出解密后的脚本，写到tmp.tmp
    public void ToLua_Common_DumpFileFromDB(string name)
    {
        // 库里没有该文件时为null，写入抛出异常，由LoadScript记录
        File.WriteAllBytes("tmp.tmp", Common.DumpFileFromDB(name));
    }
}
