/*
 * Store type creation payload: the base fields, with no Id.
 */
namespace TorroRex.Entities.API.Models.StoreTypeModels
{
    public class CreateStoreTypeRequest : BaseStoreTypeEntityRequest
    {

    }
}
