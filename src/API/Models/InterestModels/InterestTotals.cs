/*
 * Interest totals type that adds nothing to TotalsBase.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class InterestTotals : TotalsBase
    {
    }
}
