/*
 * SIM query input carrying exactly the base request fields.
 */
namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    public class QueryNewSimModel : BaseIndividualServiceRequestModel
    {
    }
}
