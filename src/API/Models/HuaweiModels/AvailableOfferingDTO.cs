using TorroRex.Entities.Database.Models.OfferingServices;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// An offering from the available supplementary offerings reply, reduced to its id and name.
    /// </summary>
    public class AvailableOfferingDTO
    {
        public string OfferingId { get; set; }
        public string OfferingName { get; set; }

        public AvailableOfferingDTO()
        {
        }

        /// <summary>
        /// A missing OfferingId element leaves OfferingId null.
        /// </summary>
        public AvailableOfferingDTO(SupplementaryOffering offering)
        {
            OfferingId = offering.OfferingId?.OfferingId;
            OfferingName = offering.OfferingName;
        }
    }
}
