/*
 * Presents a roaming tariff with each text held as a MultiString that keeps the English and Arabic
 * values together. It can be built from the flat grid row or from the RoamingTariff entity. Both
 * constructors copy the same fields in the same way, so a change to one mapping usually has to be
 * repeated in the other.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class RoamingTariffView
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public MultiString Country { get; set; }

        public int CountryId { get; set; }

        public int OperatorId { get; set; }

        [Required]
        public MultiString Operator { get; set; }

        [Required]
        public MultiString Service { get; set; }

        [Required]
        public MultiString Price { get; set; }

        /// <summary>
        /// A null row returns early. Id, CountryId and OperatorId stay 0 and every MultiString
        /// stays null.
        /// </summary>
        public RoamingTariffView(RoamingTariffGridView tariff)
        {
            if (tariff == null)
            {
                return;
            }
            
            Id = tariff.Id;
            // A null id becomes 0, so a tariff with no operator reports OperatorId 0.
            CountryId = tariff.CountryId ?? default;
            OperatorId = tariff.OperatorId ?? default;
            
            // Each MultiString is built from the English value first, then the Arabic one.
            Country = new MultiString(tariff.CountryEN, tariff.CountryAR);
            Operator = new MultiString(tariff.OperatorEN, tariff.OperatorAR);
            Service = new MultiString(tariff.ServiceEN, tariff.ServiceAR);
            Price = new MultiString(tariff.PriceEN, tariff.PriceAR);
        }

        /// <summary>
        /// Entity counterpart of the grid-row constructor, with the same null handling and field
        /// mapping.
        /// </summary>
        public RoamingTariffView(RoamingTariff tariff)
        {
            if (tariff == null)
            {
                return;
            }
            
            Id = tariff.Id;
            CountryId = tariff.CountryId ?? default;
            OperatorId = tariff.OperatorId ?? default;
            
            Country = new MultiString(tariff.CountryEN, tariff.CountryAR);
            Operator = new MultiString(tariff.OperatorEN, tariff.OperatorAR);
            Service = new MultiString(tariff.ServiceEN, tariff.ServiceAR);
            Price = new MultiString(tariff.PriceEN, tariff.PriceAR);
        }
    }
}
