/*
 * Says whether a transfer is incoming, outgoing or internal, 0 to 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum TransferType
    {
        FromExternal = 0,
        ToExternal = 1,
        Internal = 2
    }
}
