// 角色所在位置
public enum e_Role_Location
{
    /// <summary>
    /// Zero, so any e_Role_Location field not yet assigned reads as ecl_None.
    /// </summary>
    ecl_None = 0,
    /// <summary>
    /// Implicitly 1.
    /// </summary>
    ecl_Match,
}
