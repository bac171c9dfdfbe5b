/*
 * Describes a new recurring payment for a number: its name, amount, method, entity type and
 * whether it runs on a monthly date, with an optional start and end.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class RecurringPaymentRequest
    {
        [JsonProperty(Required = Required.AllowNull)]
        public string Msisdn { get; set; }
        /// <summary>
        /// Amount has no required-key rule, so an absent value leaves 0.
        /// </summary>
        public decimal Amount { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public PaymentMethod PaymentMethod { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public HyperPayEntityType EntityType { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public bool MonthlyDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
