/*
 * Holds a customer id together with one additionalProperty value.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class CustomerInfo
    {
        public string CustomerId { get; set; }
        public AdditionalPropertyDTO additionalProperty { get; set; }
    }
}
