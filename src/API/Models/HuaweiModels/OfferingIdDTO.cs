/*
 * Carries one offering identifier copied from the common offering model; a null model leaves
 * OfferingId null.
 */
using TorroRex.Entities.API.Models.HuaweiModels.Common;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class OfferingIdDTO
    {
        [Required]
        public string OfferingId { get; set; }

        /// <summary>
        /// Allows building an empty instance without a source model.
        /// </summary>
        public OfferingIdDTO() { }
        public OfferingIdDTO(OfferingIdModel offeringIdModel)
        {
            if (offeringIdModel == null)
                return;

            this.OfferingId = offeringIdModel.OfferingId;
        }
    }
}
