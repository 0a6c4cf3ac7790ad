/*
 * Side channel request kinds; Clicommand jumps to 20, leaving 4 through 19 unused.
 */
namespace braredex
{
    internal enum AlgoSideChannelRequestType
    {
        NotSet = -1,
        Unknown = 0,
        Register = 1,
        Unregister = 2,
        Exportvaluesnapshot = 3,
        Clicommand = 20
    }
}
