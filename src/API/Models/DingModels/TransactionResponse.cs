/*
 * Ding transfer result: the inherited result code and errors plus a transfer record. The record
 * holds references, SKU, price, commission, UTC start and completion times, processing state and
 * receipt data.
 */
namespace TorroRex.Entities.API.Models.DingModels
{
    public class TransactionResponse : BaseResponse
    {
        public TransferRecord TransferRecord { get; set; } 
    }
    public class ReceiptParams
    {
        public string property1 { get; set; }
        public string property2 { get; set; }
    }
    public class TransferId
    {
        public string TransferRef { get; set; }
        public string DistributorRef { get; set; }
    }
    public class TransferRecord
    {
        public TransferId TransferId { get; set; }
        public string SkuCode { get; set; }
        public Price Price { get; set; }
        public decimal CommissionApplied { get; set; }
        public System.DateTime StartedUtc { get; set; }
        public System.DateTime CompletedUtc { get; set; }
        /// <summary>
        /// The processing state is deserialized straight into DingTransactionStatus.
        /// </summary>
        public TorroRex.Entities.Enums.DingTransactionStatus ProcessingState { get; set; }
        public string ReceiptText { get; set; }
        public ReceiptParams ReceiptParams { get; set; }
        public string AccountNumber { get; set; }
    }
}
