/*
 * Presents one roaming tariff in a single language. It picks either the English or the Arabic
 * columns of a grid row and trims them. RoamingTariffDTO holds a list of these.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class TariffDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string Country { get; set; }

        public int CountryId { get; set; }

        public int OperatorId { get; set; }

        [Required]
        public string Operator { get; set; }

        [Required]
        public string Service { get; set; }

        [Required]
        public string Price { get; set; }

        public bool IsGCCCountry { get; set; }

        /// <summary>
        /// A null row returns early, leaving the numbers at 0, IsGCCCountry false and the strings
        /// null.
        /// </summary>
        public TariffDTO(RoamingTariffGridView tariff, ServiceLanguage language)
        {
            if (tariff == null)
            {
                return;
            }

            Id = tariff.Id;
            CountryId = tariff.CountryId ?? default;
            OperatorId = tariff.OperatorId ?? default;
            IsGCCCountry = tariff.IsGCCCountry;

            // Only EN selects the English columns; any other ServiceLanguage value falls through
            // to the Arabic ones.
            if (language == ServiceLanguage.EN)
            {
                // The null-conditional Trim keeps a null column null, while text such as " Roaming
                // " becomes "Roaming".
                Country = tariff.CountryEN?.Trim();
                Operator = tariff.OperatorEN?.Trim();
                Service = tariff.ServiceEN?.Trim();
                Price = tariff.PriceEN?.Trim();
            }
            else
            {
                Country = tariff.CountryAR?.Trim();
                Operator = tariff.OperatorAR?.Trim();
                Service = tariff.ServiceAR?.Trim();
                Price = tariff.PriceAR?.Trim();
            }
        }
    }
}
