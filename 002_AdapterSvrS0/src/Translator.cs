/// <summary>
/// Translates between one client or robot and SelvaVel. The adapter service keeps one per link,
/// keyed by m_data.m_uid, and calls it on its own thread only: received protos go to the Process
/// method of their kind, UpdateTimers runs every frame, Release when the link goes.
/// </summary>
public class Translator
{
    public TranslatorData m_data = new TranslatorData();

    public virtual void Init(int uid)
    {
        m_data.m_uid = uid;
    }

    public virtual void Release(object param)
    {
    }

    public void ProcessRecvProto(ToAdapterSvr_RecvProtoEvent ev)
    {
        if (ev.s0cheader != null)
            ProcessS0ClientPacket(ev);
        else if (ev.s0rheader != null)
            ProcessS0RobotPacket(ev);
        else if (ev.s1cheader != null)
            ProcessS1Packet(ev);
    }

    public void Update()
    {
        UpdateTimers();
    }

    protected virtual void ProcessS0ClientPacket(ToAdapterSvr_RecvProtoEvent ev) { }
    protected virtual void ProcessS0RobotPacket(ToAdapterSvr_RecvProtoEvent ev) { }
    protected virtual void ProcessS1Packet(ToAdapterSvr_RecvProtoEvent ev) { }
    protected virtual void UpdateTimers() { }
}
