/*
 * Update body: the shared vacancy fields plus a required Id naming the record to change.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.CareerVacancyModels.Requests
{
    public class UpdateCareerVacancyRequest : CareerVacancyBaseModel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
