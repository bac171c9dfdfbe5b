/*
 * Adds no members, so administrator totals are exactly what TotalsBase defines.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.UserModels
{
    public class AdministratorTotals : TotalsBase
    {
    }
}
