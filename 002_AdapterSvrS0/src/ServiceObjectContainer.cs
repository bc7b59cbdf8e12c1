/// <summary>
/// The IndexObjectContainer of a service's ServiceObjects.
/// </summary>
public class ServiceObjectContainer : IndexObjectContainer
{
    public new ServiceObject GetGameObject(int id)
    {
        return (ServiceObject)base.GetGameObject(id);
    }
}
