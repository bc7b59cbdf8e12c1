/// <summary>
/// 对一个服务的Update操作
/// </summary>
public class UpdateLoop
{
    private ServiceObjectContainer m_list = new ServiceObjectContainer();

    public ServiceObject GetObject(int objId)
    {
        return m_list.GetGameObject(objId);
    }

    /// <summary>
    /// Returns the id that the container assigned to the object.
    /// </summary>
    public int RegisterGameObject(ServiceObject obj)
    {
        return m_list.Add(obj);
    }

    public void RemoveGameObject(ServiceObject obj)
    {
        m_list.RemoveAt(obj.InnerID);
    }


    /// <summary>
    /// Each registered object gets Start once, on the first pass that sees it, then Update on that
    /// pass and every later one while it is enabled and not destroyed. Start runs even for objects
    /// that are disabled.
    /// </summary>
    public void Update()
    {
        foreach (ServiceObject obj in m_list.GetIterator())
        {
            // 是否已经启动
            if (!obj.m_started)
            {
                obj.Start();
                obj.m_started = true;
            }

            // 是否已经销毁
            if (!obj.m_destroyed && obj.m_enable)
            {
                obj.Update();
            }

        }
    }

}
