/*
 * Two shapes of an offering id and purchase sequence: one uses properties, the other public
 * fields.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class OfferingIdentifier
    {
        public string OfferingId { get; set; }
        public string PurchaseSeq { get; set; }
    }

    public class OfferingIdModel
    {
        public string OfferingId;
        public string PurchaseSeq;
    }
}
