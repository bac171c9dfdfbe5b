/*
 * Adds no members to TotalsBase and only gives shared-benefit totals their own type.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class SharedBenefitsTotals : TotalsBase
    {
    }
}
