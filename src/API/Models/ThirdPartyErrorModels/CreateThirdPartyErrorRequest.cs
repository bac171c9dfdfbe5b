/*
 * Create request with only the inherited fields and no Id.
 */
namespace TorroRex.Entities.API.Models.ThirdPartyErrorModels
{
    public class CreateThirdPartyErrorRequest : BaseThirdPartyErrorRequest
    {
    }
}
