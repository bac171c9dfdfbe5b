/*
 * Client totals type that adds nothing and inherits TotalsBase's members unchanged.
 */
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientTotals : TotalsBase
    {

    }
}
