/*
 * Reduces either of two offering models to just their id and name, using the same mapping in both
 * constructors.
 */
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.API.Models.HuaweiModels;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public class OfferingDTO
    {
        [Required]
        public string OfferingId { get; set; }

        [Required]
        public string OfferingName { get; set; }
        /// <summary>
        /// supplementary offering model
        /// </summary>
        /// <param name="offering"></param>
        public OfferingDTO(SupplementaryOfferingDTO offering)
        {
            // A null source returns early and leaves both [Required] properties null, so
            // validating such an instance would fail.
            if (offering == null)
                return;

            OfferingId = offering.OfferingId;
            OfferingName = offering.OfferingName;
        }

        public OfferingDTO(AvailableOfferingDTO offering)
        {
            if (offering == null)
                return;

            OfferingId = offering.OfferingId;
            OfferingName = offering.OfferingName;
        }
    }
}
