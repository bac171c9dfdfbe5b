/*
 * Job application input with the applicant's contact details, an uploaded CV as IFormFile and the
 * target vacancy Id. Attributes check only the email format and that CareerVacancyId is present in
 * JSON.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.CareerVacancyModels.Requests
{
    public class SubmitApplicationRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        [EmailAddress]
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string Comments { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int CareerVacancyId { get; set; }

        public IFormFile CvFile { get; set; }
    }
}
