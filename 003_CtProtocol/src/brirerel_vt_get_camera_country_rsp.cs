using System.Runtime.InteropServices;

/// <summary>
/// Camera country answer; a byte, as S1BattleProto2024GetCameraCountryRsp.countryCode.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_vt_get_camera_country_rsp
{
    public byte country;
}
