/*
 * Store type totals type adding nothing to TotalsBase.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.StoreTypeModels
{
    public class StoreTypeTotals : TotalsBase
    {
    }
}
