/*
 * Supplementary offering DTO that reuses the AvailableOfferingDTO mapping and adds a
 * PrimaryOfferingId.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.OfferingServices;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class SupplementaryOfferingDTO : AvailableOfferingDTO
    {
        public string PrimaryOfferingId { get; set; }

        public SupplementaryOfferingDTO()
        {
        }

        /// <summary>
        /// The base constructor does all the mapping; PrimaryOfferingId stays null unless the
        /// two-argument form is used.
        /// </summary>
        public SupplementaryOfferingDTO(SupplementaryOffering supplementaryOffering) : base(supplementaryOffering)
        {
        }

        public SupplementaryOfferingDTO(SupplementaryOffering supplementaryOffering, string primaryOfferingId) : base(supplementaryOffering)
        {
            PrimaryOfferingId = primaryOfferingId;
        }
    }
}
