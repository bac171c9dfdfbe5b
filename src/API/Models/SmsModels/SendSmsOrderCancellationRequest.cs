/*
 * Cancellation SMS payload; its only constructor requires the phone number up front.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SmsModels
{
    public class SendSmsOrderCancellationRequest
    {
        public string PhoneNumber { get; set; }

        public SendSmsOrderCancellationRequest(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
        }
    }
}
