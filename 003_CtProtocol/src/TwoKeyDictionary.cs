/*
 * Stores values under a second key in the base dictionary and keeps keyMap from each first key to
 * its second key, so a value can be removed by either key.
 */
using System;
using System.Collections.Generic;


public class TwoKeyDictionary<k1, k2, T> : Dictionary<object, T>
{
    private Dictionary<k1, k2> keyMap = new System.Collections.Generic.Dictionary<k1, k2>();

    public TwoKeyDictionary() { }
    public bool AddVal(k1 key1Val, k2 key2Val, T val)
    {
        if (this.keyMap.ContainsKey(key1Val))
            return false;
        if (this.ContainsKey(key2Val))
            return false;
        base.Add(key2Val, val);
        this.keyMap.Add(key1Val, key2Val);
        return true;
    }

    public bool RemoveByKey1(k1 key1Val)
    {
        if (!keyMap.ContainsKey(key1Val)) return false;
        if (!ContainsKey(keyMap[key1Val])) return false;
        this.Remove(keyMap[key1Val]);
        this.keyMap.Remove(key1Val);
        return true;
    }

    public bool RemoveByKey2(k2 key2Val)
    {
        if (!this.ContainsKey(key2Val))
            return false;
        this.Remove(key2Val);
        // Finds the first key by a linear scan. Breaking right after the removal keeps the foreach
        // from stepping on the changed keyMap.
        foreach (KeyValuePair<k1, k2> pair in keyMap)
        {
            if (pair.Value.Equals(key2Val))
            {
                this.keyMap.Remove(pair.Key);
                break;
            }
        }
        return true;
    }

    public void Loop(Delegate callback)
    {
        var itr = this.GetEnumerator();
        while (itr.MoveNext())
        {
            // The callback receives the second key, typed as object, and the value.
            callback.DynamicInvoke(itr.Current.Key, itr.Current.Value);
        };
    }
}
