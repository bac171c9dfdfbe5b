/*
 * Inbound DTone purchase request. CreateTransactionDto copies every field except ProductPrice.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class CreateTransactionRequest
    {
        public int ProductId { get; set; }
        public string SenderMobileNumber { get; set; }
        public string DestinationMobileNumber { get; set; }
        public decimal ProductPrice { get; set; }
    }
}
