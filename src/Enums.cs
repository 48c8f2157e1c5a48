/// <summary>
/// Numeric codes: ushort command values, plus window-message and message-parameter values grouped
/// under Enums.
/// </summary>
public enum COMMAND : ushort
{
    NONE,
    INIT,
    LAUNCH_MAP,
    INIT_WE,
    OPEN_MAP,
    JASS_LOGGER,
}

public static class Enums
{
    public enum WM
    {
        USER = 0x0400,
        /// <summary>
        /// Counts on from USER, so this is 0x0401 and PROGRAM_CONTROL is 0x0402.
        /// </summary>
        PROGRAM_RECEIVE_LAUNCHER,
        PROGRAM_CONTROL,
    }

    public enum WP
    {
        START_BYTE,
        SEND_BYTE,
        END_BYTE,

        START_UINT32,
        SEND_UINT32,
        END_UINT32,

        START_STRING = 10,
        SEND_STRING,
        END_STRING,

        LUA = 50,
        LUA_DEVMODE,
        LUA_CONSOLE,
        LUA_DEVCONSOLE,
        LUA_NO_WARNINGS,
    }
}
