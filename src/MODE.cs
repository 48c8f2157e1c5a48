/// <summary>
/// Byte-sized modes; READ and WRITE use separate bits, NONE is zero.
/// </summary>
public enum MODE : byte
{
    NONE = 0x00,
    READ = 0x01,
    WRITE = 0x02,
}
