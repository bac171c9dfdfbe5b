/*
 * Builds the id-and-message pair returned to the mobile client after a complaint is created. One
 * constructor makes the message locally from a rating and language-specific templates in
 * TCCConfig. The other copies it from a CreateTCCResponse. Both fill the same two fields that
 * Newtonsoft.Json requires in the JSON.
 */
using Newtonsoft.Json;
using TorroRex.Common.Configuration;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.TCC
{
    public class MobileCreateTCCDTO
    {
        [JsonProperty(Required = Required.Always)]
        public string Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string Response { get; set; }

        public MobileCreateTCCDTO(string randomId, int rating, Client client, TCCConfig config, ServiceLanguage lang)
        {
            var firstName = client.FirstName ?? "";

            // Arabic selects the Ar templates and any other language gets the default ones. A
            // rating of 3 or below switches to the negative template: 3 gives negative, 4 gives
            // positive.
            var dtoResponse = lang == ServiceLanguage.AR ? config.RatingPositiveAr : config.RatingPositive;
            
            if (rating <= 3)
            {
                dtoResponse = lang == ServiceLanguage.AR ? config.RatingNegativeAr : config.RatingNegative;
            }
            
            // Every "xxxx" in the chosen template becomes the client's first name, or is removed
            // when FirstName is null.
            dtoResponse = dtoResponse.Replace("xxxx", firstName);
            
            this.Id = randomId;
            this.Response = dtoResponse;
        }

        public MobileCreateTCCDTO(CreateTCCResponse? ttResponse)
        {
            // With a null response, Id and Response stay null.
            if (ttResponse == null)
            {
                return;
            }
            
            this.Id = ttResponse.Tcn;
            this.Response = ttResponse.Description;
        }
    }
}
