/// <summary>
/// Abstract base with empty Init, Release and Update hooks for subclasses to override.
/// </summary>
public abstract class BaseObject
{
    public BaseObject()
    {

    }

    public virtual void Init()
    {

    }

    public virtual void Release()
    {

    }

    public virtual void Update()
    {

    }
}
