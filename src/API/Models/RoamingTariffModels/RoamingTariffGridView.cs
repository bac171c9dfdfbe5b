/*
 * Flat row for one roaming tariff: English and Arabic country, operator, service and price text
 * plus the GCC flag. RoamingTariffView and TariffDTO build their shapes from it.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class RoamingTariffGridView
    {
        /// <summary>
        /// [Key] marks Id as the row's identity.
        /// </summary>
        [Key]
        public int Id { get; set; }
        
        public string CountryEN { get; set; }

        public string CountryAR { get; set; }

        /// <summary>
        /// CountryId and OperatorId may be null; the view and DTO constructors turn null into 0.
        /// </summary>
        public int? CountryId { get; set; }

        public bool IsGCCCountry { get; set; }

        public int? OperatorId { get; set; }

        public string OperatorEN { get; set; }

        public string OperatorAR { get; set; }
        
        public string ServiceEN { get; set; }

        public string ServiceAR { get; set; }

        public string PriceEN { get; set; }

        public string PriceAR { get; set; }
    }
}
