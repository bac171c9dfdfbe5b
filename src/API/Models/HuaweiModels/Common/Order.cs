/*
 * Order details: an external order id, an existing customer id, a service number and an eSIM
 * email.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class Order
    {
        public string ExternalOrderId { get; set; }
        public string ExistingCustId { get; set; }
        public string ServiceNumber { get; set; }
        public string EsimEmail { get; set; }
    }
}
