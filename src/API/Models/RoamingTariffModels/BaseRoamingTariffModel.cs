/*
 * Shared fields of the add and update roaming tariff requests: country, optional operator, and
 * English and Arabic service and price text.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class BaseRoamingTariffModel
    {
        /// <summary>
        /// CountryId is nullable so that a missing value stays null and fails [Required].
        /// OperatorId may be left out.
        /// </summary>
        [Required]
        public int? CountryId { get; set; }

        public int? OperatorId { get; set; }

        [Required]
        public string ServiceEN { get; set; }

        [Required]
        public string ServiceAR { get; set; }

        [Required]
        public string PriceEN { get; set; }

        [Required]
        public string PriceAR { get; set; }
    }
}
