/*
 * Adds no members to TotalsBase, giving tags their own totals type.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagTotals: TotalsBase
    {
    }
}
