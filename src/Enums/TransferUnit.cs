/*
 * Lists transferable units, each tagged through TransferUnitDescription with a short code;
 * SocialData is the only two-letter one.
 */
using TorroRex.Entities.Attributes;

namespace TorroRex.Entities.Enums
{
    public enum TransferUnit
    {
        [TransferUnitDescription("D")]
        Data = 1,
        [TransferUnitDescription("C")]        
        Credit = 2,
        [TransferUnitDescription("M")]        
        Minutes = 3,
        [TransferUnitDescription("SD")]        
        SocialData = 4
    }
}
