/*
 * Recipient's mobile number as nested in DTone transaction payloads.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class CreditPartyIdentifier
    {
        public string mobile_number { get; set; }
    }
}
