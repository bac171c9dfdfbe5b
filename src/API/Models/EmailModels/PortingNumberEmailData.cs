/*
 * Email payload about a number porting request: its id, the contact number and the number being
 * ported.
 */
namespace TorroRex.Entities.API.Models.EmailModels
{
    public class PortingNumberEmailData : BaseEmailData
    {
        public int PortingRequestId { get; set; }
        public string ContactMsisdn { get; set; }
        public string PortedMsisdn { get; set; }
    }
}
