/*
 * Totals for roaming tariffs. It inherits all of TotalsBase and adds nothing.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class RoamingTariffTotals : TotalsBase
    {
    }
}
