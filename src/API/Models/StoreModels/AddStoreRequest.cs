/*
 * Store creation payload; it adds nothing to the base, so it carries no Id.
 */
namespace TorroRex.Entities.API.Models.StoreModels
{
    public class AddStoreRequest : BaseStoreEntityRequest
    {
    }
}
