namespace TorroRex.Entities.API.Models.DingModels
{
    /// <summary>
    /// A Ding price: what the sender pays and what the receiver gets, in the receiver's currency.
    /// </summary>
    public class Price
    {
        public decimal SendValue { get; set; }
        public decimal ReceiveValue { get; set; }
        public string ReceiveCurrencyIso { get; set; }
    }
}
