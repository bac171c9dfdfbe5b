/*
 * Create request: the shared free unit fields with nothing added.
 */
namespace TorroRex.Entities.API.Models.AccountModels
{
    public class CreateFreeUnitRequest : BaseFreeUnitRequest
    {
    }
}
