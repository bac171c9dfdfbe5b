/*
 * Create request body that holds only the shared vacancy fields, with no Id.
 */
namespace TorroRex.Entities.API.Models.CareerVacancyModels.Requests
{
    public class CreateCareerVacancyRequest : CareerVacancyBaseModel
    {
    }
}
