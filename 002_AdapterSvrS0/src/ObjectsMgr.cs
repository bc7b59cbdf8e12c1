/*
 * Keeps a keyed set of objects whose additions and removals are staged in pending dictionaries and
 * applied only when Update runs. AddObject and RemoveObject write to m_Objs_New and m_Objs_Remove.
 * Update then takes pending keys out of m_Objs_Curr before adding the new ones, firing the
 * optional callbacks before and after each change. Between Updates, Loop and the Curr lookups see
 * the set as it stood at the last Update.
 */
using System;
using System.Collections.Generic;

public class ObjectsMgr<K, T>
{
    public Dictionary<K, T> m_Objs_New = new Dictionary<K, T>();
    public Dictionary<K, T> m_Objs_Curr = new Dictionary<K, T>();
    public Dictionary<K, T> m_Objs_Remove = new Dictionary<K, T>();

    /// <summary>
    /// Both callbacks are called through DynamicInvoke with an e_Object_Action value and the
    /// object, so the delegate must take exactly those two arguments.
    /// </summary>
    public Delegate m_AddCallBack = null;
    public Delegate m_RemoveCallBack = null;

    public ObjectsMgr()
    {
    }
    
    public virtual void Update()
    {
        // Removals are applied before additions within one Update.
        foreach (KeyValuePair<K, T> pair in m_Objs_Remove)
        {
            if (m_RemoveCallBack != null)
            {
                m_RemoveCallBack.DynamicInvoke(e_Object_Action.eoa_remove_befor, pair.Value);
            }
            m_Objs_Curr.Remove(pair.Key);
            if (m_RemoveCallBack != null)
            {
                m_RemoveCallBack.DynamicInvoke(e_Object_Action.eoa_remove_after, pair.Value);
            }
        }
        m_Objs_Remove.Clear();

        foreach (KeyValuePair<K, T> pair in m_Objs_New)
        {
            if (m_AddCallBack != null)
            {
                m_AddCallBack.DynamicInvoke(e_Object_Action.eoa_add_befor, pair.Value);
            }
            m_Objs_Curr.Add(pair.Key, pair.Value);
            if (m_AddCallBack != null)
            {
                m_AddCallBack.DynamicInvoke(e_Object_Action.eoa_add_after, pair.Value);
            }
        }
        m_Objs_New.Clear();
    }

    /// <summary>
    /// The callback gets (key, object) for each current object. AddObject and RemoveObject only
    /// touch the pending dictionaries, so the callback may call them, and the change takes effect
    /// on the next Update.
    /// </summary>
    public void Loop(Delegate callback)
    {
        foreach (KeyValuePair<K, T> pair in m_Objs_Curr)
        {            
            callback.DynamicInvoke(pair.Key, pair.Value);
        }
    }
    public int GetCountOfNew() { return m_Objs_New.Count; }
    public int GetCountOfCurr() { return m_Objs_Curr.Count; }
    public int GetCountOfRemove() { return m_Objs_Remove.Count; }

    public bool IsExistInNew(K key) { return m_Objs_New.ContainsKey(key); }
    public bool IsExistInCurr(K key) { return m_Objs_Curr.ContainsKey(key); }
    public bool IsExistInRemove(K key) { return m_Objs_Remove.ContainsKey(key); }

    /// <summary>
    /// Returns default(T), which is null for reference types, when the key is absent; this cannot
    /// be told apart from a stored default value.
    /// </summary>
    public T GetObjectFromNew(K key)
    {
        if (m_Objs_New.ContainsKey(key))
        {
            return m_Objs_New[key];
        }
        return default(T);
    }

    public T GetObjectFromCurr(K key)
    {
        if (m_Objs_Curr.ContainsKey(key))
        {
            return m_Objs_Curr[key];
        }
        return default(T);
    }

    public T GetObjectFromRemove(K key)
    {
        if (m_Objs_Remove.ContainsKey(key))
        {
            return m_Objs_Remove[key];
        }
        return default(T);
    }

    public bool AddObject(K key, T obj)
    {
        if (IsExistInCurr(key)) { return false; }
        if (IsExistInNew(key)) { return false; }
        m_Objs_New.Add(key, obj);
        if (IsExistInRemove(key))
        {
            m_Objs_Remove.Remove(key);
        }
        return true;
    }

    public bool RemoveObject(K key)
    {
        // Only objects already moved into m_Objs_Curr can be removed, and a second request for the
        // same key before Update returns false.
        if (!IsExistInCurr(key)) { return false; }
        if (IsExistInRemove(key)) { return false; }
        m_Objs_Remove.Add(key, GetObjectFromCurr(key));
        if (IsExistInNew(key))
        {
            m_Objs_New.Remove(key);
        }
        return true;
    }
}
