/// <summary>
/// An item of an IndexObjectContainer: InnerIndex is the slot the container gave it.
/// </summary>
public interface IIndexData
{
    int InnerIndex { get; set; }
}
