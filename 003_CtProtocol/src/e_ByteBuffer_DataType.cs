/// <summary>
/// Numbers the kinds of value, counting up by one from zero.
/// </summary>
public enum e_ByteBuffer_DataType
{
    ebd_null = 0,
    ebd_sbyte,
    ebd_byte,
    ebd_short,
    ebd_ushort,
    ebd_int,
    ebd_uint,
    ebd_long,
    ebd_ulong,
    ebd_float,
    ebd_double,
    ebd_string32,
    ebd_string64,
    ebd_string128,
    ebd_string256,
    ebd_string512,
    ebd_string1024,
    /// <summary>
    /// Takes the value 17, one past the last kind.
    /// </summary>
    ebd_max,
}
