/// <summary>
/// Body kind of a V1 robot frame (header pack_type): a struct of the proto id, or a raw 16-bit value.
/// </summary>
public enum PACKTYPE
{
    STRUCT = 0,
    RAW = 1,
}
