/*
 * Bit flags for session token kinds; App | Api gives 6.
 */
namespace TorroRex.Entities.Enums
{
    using System;

    [Flags]
    public enum SessionTokenType
    {
        Admin = 1,
        App = 2,
        Api = 4,
        Web = 8,
        Game = 16
    }
}
