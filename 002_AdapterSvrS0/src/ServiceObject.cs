/// <summary>
/// An object a service's UpdateLoop updates each frame: Start once, then Update while enabled and
/// not destroyed. InnerID is its slot in the loop, used to remove it.
/// </summary>
public class ServiceObject : IIndexData
{
    public bool m_started = false;
    public bool m_enable = true;
    public bool m_destroyed = false;

    public int InnerIndex { get; set; }
    public int InnerID { get { return InnerIndex; } }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
