/// <summary>
/// Module types of a robot frame's sender. The front end (capacitor) module's frames are never
/// checked for repeats; its type is the group byte of its CAP_* command ids (0x1Axx).
/// </summary>
public enum ModuleType
{
    kModuleFrontEnd = 0x1A,
}
