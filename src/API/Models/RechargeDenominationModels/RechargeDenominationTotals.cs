/*
 * Totals for recharge denominations. It inherits every member from TotalsBase and adds none.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.RechargeDenominationModels
{
    public class RechargeDenominationTotals : TotalsBase
    {
    }
}
