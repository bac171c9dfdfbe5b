/*
 * Create request; adds nothing beyond the shared address fields and cleanup.
 */
namespace TorroRex.Entities.API.Models.AddressModels
{
    public class CreateClientAddressRequest : BaseClientAddressRequest
    {
    }
}
