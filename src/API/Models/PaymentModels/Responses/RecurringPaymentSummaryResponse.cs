/*
 * Builds a display summary of a stored recurring payment in the requested language.
 */
using TorroRex.Common.Helpers;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.PaymentModels.Responses
{
    public class RecurringPaymentSummaryResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Msisdn { get; set; }
        public string AccountType { get; set; }
        public DateTime NextPaymentDate { get; set; }
        public bool IsEnabled { get; set; }

        public RecurringPaymentSummaryResponse() { }
        
        public RecurringPaymentSummaryResponse(RecurringPayment recurringPayment, ServiceLanguage language)
        {
            Id = recurringPayment.Id;
            Name = recurringPayment.Name;
            Msisdn = recurringPayment.Msisdn;
            // English keeps the stored account type. Any other language gets one Arabic label for
            // "Voice Postpaid" and a second Arabic label for every other value, null included.
            AccountType = language == ServiceLanguage.EN ? recurringPayment.AccountType : recurringPayment.AccountType == "Voice Postpaid" ? "مكالمات مفوترة" : "داتا مفوترة";
            // The stored monthly date is passed through TimeZoneHelper.ToARTimeZone before it is
            // returned.
            NextPaymentDate = TimeZoneHelper.ToARTimeZone(recurringPayment.MonthlyDate);
            IsEnabled = recurringPayment.IsEnabled;
        }
    }
}
