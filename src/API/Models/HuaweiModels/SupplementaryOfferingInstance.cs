/*
 * Holds the offering id of one supplementary offering instance.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class SupplementaryOfferingInstance
    {
        public OfferingIdDTO OfferingId { get; set; }
    }
}
