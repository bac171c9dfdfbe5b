/*
 * Ding purchase request. Unlike the DTone version, ProductId is a string, as are
 * InternationalBenefit ids built from SkuCode.
 */
namespace TorroRex.Entities.API.Models.DingModels
{
    public class CreateTransactionRequestDto
    {
        public string ProductId { get; set; }
        public string SenderMobileNumber { get; set; }
        public string DestinationMobileNumber { get; set; }
        public decimal ProductPrice { get; set; }
    }
}
