/*
 * Request body for adding a roaming tariff; it carries exactly the base model's fields.
 */
namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class AddRoamingTariffModel : BaseRoamingTariffModel
    {
    }
}
