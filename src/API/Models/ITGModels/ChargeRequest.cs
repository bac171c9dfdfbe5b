/*
 * Charge request for a msisdn, with a double fee, a transaction id and a channel nested in
 * additional info.
 */
namespace TorroRex.Entities.API.Models.ITGModels
{
    public class ChargeRequest
    {
        public string msisdn { get; set; }
        public double fees { get; set; }
        public AdditionalInfo additionalInfo { get; set; }
        public string TransactionId { get; set; }
    }
    public class AdditionalInfo
    {
        public string channel { get; set; }
    }
}
