/// <summary>
/// The moment an ObjectsMgr callback is made: before or after the object is added or removed.
/// </summary>
public enum e_Object_Action
{
    eoa_add_befor,
    eoa_add_after,
    eoa_remove_befor,
    eoa_remove_after,
}
