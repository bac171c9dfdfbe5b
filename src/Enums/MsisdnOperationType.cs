/*
 * Names MSISDN pick and unpick operations with fixed short values.
 */
namespace TorroRex.Entities.Enums
{
    public enum MsisdnOperationType : short
    {
        Pick = 1029,
        Unpick = 1030
    }
}
