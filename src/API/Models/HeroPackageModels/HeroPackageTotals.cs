/*
 * Hero package totals type that adds nothing to the shared TotalsBase.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class HeroPackageTotals: TotalsBase
    {

    }
}
