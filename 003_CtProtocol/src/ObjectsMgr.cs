/*
 * Keeps a keyed set of objects whose additions and removals are staged and only applied when
 * Update runs. AddObject and RemoveObject put entries into m_Objs_New or m_Objs_Remove, and Update
 * moves them into or out of m_Objs_Curr, removals first, firing the add and remove callbacks
 * before and after each change. Loop and GetObjectFromCurr see only m_Objs_Curr, so an object
 * added since the last Update is not visited yet, and one marked for removal is still visited.
 */
using System;
using System.Collections.Generic;

public class ObjectsMgr<K, T>
{
    /// <summary>
    /// Invoked through DynamicInvoke with an e_Object_Action and the object, so the delegate's
    /// parameters must accept those two arguments.
    /// </summary>
    public System.Delegate m_AddCallBack;
    public System.Delegate m_RemoveCallBack;

    public Dictionary<K, T> m_Objs_New = new Dictionary<K, T>();//新添加的obj

    public Dictionary<K, T> m_Objs_Curr = new Dictionary<K, T>();//真实的obj容器

    public Dictionary<K, T> m_Objs_Remove = new Dictionary<K, T>();//移除的obj

    public ObjectsMgr() { }
    public virtual void Update()
    {
        // If a callback changes m_Objs_Remove or m_Objs_New while that dictionary is being
        // enumerated, the foreach throws.
        foreach (var rmObj in this.m_Objs_Remove)
        {
            if (m_RemoveCallBack != null)
                m_RemoveCallBack.DynamicInvoke(e_Object_Action.eoa_remove_befor, rmObj.Value);
            this.m_Objs_Curr.Remove(rmObj.Key);
            if (m_RemoveCallBack != null)
                m_RemoveCallBack.DynamicInvoke(e_Object_Action.eoa_remove_after, rmObj.Value);
        }
        this.m_Objs_Remove.Clear();

        foreach (var obj in this.m_Objs_New)
        {
            if (m_AddCallBack != null)
                m_AddCallBack.DynamicInvoke(e_Object_Action.eoa_add_befor, obj.Value);
            // Dictionary.Add throws if the key is already in m_Objs_Curr.
            this.m_Objs_Curr.Add(obj.Key, obj.Value);
            if (m_AddCallBack != null)
                m_AddCallBack.DynamicInvoke(e_Object_Action.eoa_add_after, obj.Value);
        }
        this.m_Objs_New.Clear();
    }
    public void Loop(Delegate callback)
    {
        foreach (var obj in this.m_Objs_Curr)
        {
            callback.DynamicInvoke(obj.Key, obj.Value);
        }
    }

    public int GetCountOfNew()
    {
        return m_Objs_New.Count;
    }

    public int GetCountOfCurr()
    {
        return m_Objs_Curr.Count;
    }

    public int GetCountOfRemove()
    {
        return m_Objs_Remove.Count;
    }

    public bool IsExistInNew(K key)
    {
        return m_Objs_New.ContainsKey(key);
    }

    public bool IsExistInCurr(K key)
    {
        return m_Objs_Curr.ContainsKey(key);
    }

    public bool IsExistInRemove(K key)
    {
        return m_Objs_Remove.ContainsKey(key);
    }

    public T GetObjectFromNew(K key)
    {
        if (m_Objs_New.ContainsKey(key))
        {
            return m_Objs_New[key];
        }
        else
        {
            // A missing key gives default(T), which for a value type looks the same as a stored
            // default value.
            return default;
        }
    }

    public T GetObjectFromCurr(K key)
    {
        if (m_Objs_Curr.ContainsKey(key))
        {
            return m_Objs_Curr[key];
        }
        else
        {
            return default;
        }
    }

    public T GetObjectFromRemove(K key)
    {
        if (m_Objs_Remove.ContainsKey(key))
        {
            return m_Objs_Remove[key];
        }
        else
        {
            return default;
        }
    }

    public bool AddObject(K key, T obj)
    {
        if (IsExistInCurr(key)) return false;
        if (IsExistInNew(key)) return false;
        this.m_Objs_New.Add(key, obj);
        if (IsExistInRemove(key))
        {
            m_Objs_Remove.Remove(key);
        }
        return true;
    }

    public bool RemoveObject(K key)
    {
        if (!IsExistInCurr(key)) return false;
        if (IsExistInRemove(key)) return false;
        this.m_Objs_Remove.Add(key, GetObjectFromCurr(key));
        if (IsExistInNew(key))
        {
            m_Objs_New.Remove(key);
        }
        return true;
    }
}
