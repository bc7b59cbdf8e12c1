public struct TechCoreDockingDeviceMagnetCtrl
{
    /// <summary>
    /// Also a single byte with default layout.
    /// </summary>
    public byte cmd; //0:断电 1:通电
}
