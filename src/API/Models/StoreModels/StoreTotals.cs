/*
 * Store totals type adding nothing to TotalsBase.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class StoreTotals : TotalsBase
    {
    }
}
