/*
 * Keeps IIndexData objects in an array whose slots are handed out from a stack of free indices, so
 * adding and removing reuse slots without shifting the others. Add pops a free slot and records it
 * in the item's InnerIndex. When no free slot is left, Add first doubles the array. RemoveAt
 * clears a slot and pushes its index back for reuse.
 */
using System.Collections.Generic;

//优化容器类
public class IndexObjectContainer
{
    private IIndexData[] m_array;
    private int m_curCapacity = 64;

    //利用栈
    private Stack<int> m_stack = new Stack<int>();
    public IEnumerable<IIndexData> Iterator => this.GetIterator();

    /// <summary>
    /// Pushes 0 through 63 in order, so the first Add receives slot 63 and later ones count
    /// downward.
    /// </summary>
    public IndexObjectContainer()
    {
        m_array = new IIndexData[m_curCapacity];
        for (int i = 0; i < m_curCapacity; ++i)
        {
            m_stack.Push(i);
        }
    }

    public IEnumerable<IIndexData> GetIterator()
    {
        // Yields occupied slots in ascending index order and skips cleared ones.
        for (int i = 0; i < this.m_array.Length; i++)
        {
            if(m_array[i] != null)
            { 
                yield return m_array[i];
            }
        }
    }

    public IIndexData GetGameObject(int id)
    {
        return m_array[id];
    }

    //添加数据 
    public int Add(IIndexData t)
    {
        //没有空位,需要进行扩容
        if (m_stack.Count == 0)
        {
            //进行扩容
            Expand();
        }

        //弹出一个位置
        int id = m_stack.Pop();
        //把数据 按照索引放到数组中
        m_array[id] = t;
        //记录一下
        t.InnerIndex = id;

        return id;
    }

    //把这个位置的数据 移除出去
    public void RemoveAt(int index)
    {
        m_array[index] = null;
        m_stack.Push(index);
    }

    //进行扩容
    private void Expand()
    {
        Shell.LogWarning_Debug(LogType.Log_Other, 0, "IndexObjectContainer Expand");
        //扩容2倍
        IIndexData[] arr = new IIndexData[m_curCapacity * 2];
        for (int i = 0; i < m_curCapacity; ++i)
        {
            arr[i] = m_array[i]; 
        }
        //记录
        for (int i = 0; i < m_curCapacity; ++i)
        {
            // Only the new upper half goes on the free stack: growing from 64 to 128 pushes 64 to
            // 127, so the next Add gets 127.
            m_stack.Push(i + m_curCapacity);
        }
        //赋值
        m_array = arr;
        //记录当前的容量
        m_curCapacity *= 2;
    }
}
