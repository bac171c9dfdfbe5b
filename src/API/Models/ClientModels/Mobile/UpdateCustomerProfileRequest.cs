/*
 * Profile update input that cleans itself through the CleanUpModel override. Nationality id and
 * phone number are trimmed and passed through SanitizeInput, while CommunicationEmail and
 * CustomerId stay as sent.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Base;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class UpdateCustomerProfileRequest : CleanUpModel
    {
        public string CommunicationEmail { get; set; }
        public string NationalityId { get; set; }
        public string CustomerId { get; set; }
        public string PhoneNumber { get; set; }

        public override void CleanUpInputs()
        {
            // The ?. operators keep null fields null instead of throwing.
            NationalityId = NationalityId?.Trim()?.SanitizeInput();
            PhoneNumber = PhoneNumber?.Trim()?.SanitizeInput();
        }
    }
}
