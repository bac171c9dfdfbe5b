/*
 * Reminder SMS payload whose only constructor takes all four values: phone number, selected
 * MSISDN, client name and refund delay.
 */
using System;

namespace TorroRex.Entities.API.Models.SmsModels
{
    public class SendSmsOrderReminderRequest
    {
        public string PhoneNumber { get; set; }
        public string SelectedMsisdn { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// A TimeSpan duration, not a point in time.
        /// </summary>
        public TimeSpan RefundDelay { get; set; }

        public SendSmsOrderReminderRequest(string phoneNumber, string selectedMsisdn, string clientName, TimeSpan refundDelay)
        {
            PhoneNumber = phoneNumber;
            SelectedMsisdn = selectedMsisdn;
            ClientName = clientName;
            RefundDelay = refundDelay;
        }
    }
}
