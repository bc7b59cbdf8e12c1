/*
 * Base for a service that runs on its own thread with an event loop and a fixed-rate update loop.
 * Each handler is registered in the local EventLoop, and each registration is also announced to
 * service 0. Events are either posted to the local EventLoop or forwarded to another service
 * through ServiceManager's m_svcArr. WorkProc runs the lifecycle in the order Awake, Start,
 * RunUpdateLoop, OnCloseService, and subclasses override these steps. Init must run before any
 * cross-service post, because it is what sets m_svcmgr.
 */
using LockFreeQueue;
using System;
using System.Collections.Concurrent;
using System.Threading;

// 通讯
public abstract class BaseService
{
    // 线程编号
    protected int m_serviceID;

    /// 线程
    public Thread m_thread;
    protected String m_serviceName = "BaseService"; //线程名字，用于调试

    /// 消息队列 （原子锁）
    public EventLoop m_eventLoop = new EventLoop();

    /// 服务器固定速率的刷新循环
    public UpdateLoop m_updateLoop = new UpdateLoop();

    /// 线程名
    public string SvcName { get { return m_serviceName; } set { m_serviceName = value; } }
    public int SvcID { 

        get {
            return m_serviceID;
        }
        // Setting the ID through this property also copies it into the event loop, so the two stay
        // equal. Writing m_serviceID directly would skip that copy.
        set {
            m_serviceID = value;
            m_eventLoop.m_SvrID = value;
        } 
    }

    // 收到ToAll_Exit_Event后置位，主循环结束
    public bool m_exit = false;

    protected float deltaTime;
    public float DeltaTime {
        get { return deltaTime; }
    }

    protected ServiceManager m_svcmgr;

    public BaseService ()
    {
    }

    public virtual void Init ()
    {
        m_svcmgr = ServiceManager.Instance;
    }

    protected virtual void Awake ()
    {
    }

    protected virtual void Start ()
    {
    }

    
    // 添加事件
    public void AddEvent (int id, Delegate del, bool remove_old=false)
    {
        // 移除以前的消息回调
        if (remove_old)
        {
            RemoveAllEvent(id);
        }

        m_eventLoop.AddEvent(id, del);
        ToGateSvr_Register_AddEvent_SvcID_Event ev = new ToGateSvr_Register_AddEvent_SvcID_Event();
        ev.protoid = id;
        ev.svcid = m_serviceID;
        PostEvent(0, ev);
    }

    // 移除事件
    public void RemoveEvent (int id, Delegate del)
    {
        m_eventLoop.RemoveEvent(id, del);
    }

    // 移除事件
    public void RemoveAllEvent(int id)
    {
        m_eventLoop.RemoveAllEvent(id);
    }

    // 投递事件
    public void PostEvent (int svcid, BaseEvent ev)
    {
        // 投递到-1或者自身ID，那么可以直接处理
        if (svcid == -1 || svcid == m_serviceID) {
            m_eventLoop.PostEvent(ev);
        }
        // 投递到指定的服务器ID，需要跨线程调用对方方法
        else {
            // Forwards by calling the target's own PostEvent with the same ID. That call takes the
            // local branch when the target's SvcID equals its slot index, so svcid must be a
            // filled slot in m_svcArr.
            m_svcmgr.m_svcArr[svcid].PostEvent(svcid, ev);
        }
    }


    // 投递到头部事件
    public void PostEventAtHead(int svcid, BaseEvent ev)
    {
        // 投递到-1或者自身ID，那么可以直接处理
        if (svcid == -1 || svcid == m_serviceID)
        {
            m_eventLoop.PostEventAtHead(ev);
        }
        // 投递到指定的服务器ID，需要跨线程调用对方方法
        else
        {
            m_svcmgr.m_svcArr[svcid].PostEventAtHead(svcid, ev);
        }
    }

    // 投递事件
    public void PostProto(BaseEvent ev)
    {
        PostEvent(0, ev);
    }

    // 业务线程主函数
    public virtual void WorkProc ()
    {
        Awake();
        Start();

        // The base RunUpdateLoop is empty, so without an override the thread goes straight on to
        // OnCloseService and exits.
        RunUpdateLoop();

        OnCloseService();

        Shell.LogError_Game(LogType.Log_Other, 0, GetType().Name + " Thread Exit");
    }

    // 主循环
    public virtual void RunUpdateLoop ()
    {
    }

    // 关闭Service调用
    public virtual void OnCloseService ()
    {
    }
}
