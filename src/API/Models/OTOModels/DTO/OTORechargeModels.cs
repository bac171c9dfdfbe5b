/*
 * Response shapes for top-up orders built from a stored OtoOrder. The price comes either from a
 * recharge denomination or from an explicit amount. Benefit is the integer part of that price
 * rendered as text. The details type adds the order email, and the view type instead offers a
 * PaymentDetails slot that its constructors leave null.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.API.Models.RechargeDenominationModels.DTO;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class ERechargeOrderDetails
    {
        [JsonProperty(Required = Required.Always)]
        public string OrderId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Benefit { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Email { get; set; }
        /// <summary>
        /// A null order or plan returns early, leaving a constructed object whose strings are null
        /// and whose Price is 0 rather than throwing.
        /// </summary>
        public ERechargeOrderDetails(OtoOrder order, RechargeDenomination topUpPlan, ServiceLanguage language) {
            if (order == null || topUpPlan == null) {
                return;
            }
            this.OrderId = order.OtoOrderId;
            this.PhoneNumber = order.MSISDN;
            // Decimal.ToInt64 truncates toward zero: 15.75 becomes 15 and then "15". A value
            // outside the long range throws an OverflowException.
            this.Benefit = Decimal.ToInt64(topUpPlan.Denomination).ToString(); // Since it's in whole numbers
            this.Price = topUpPlan.Denomination;
            this.Email = order.Email;
        }

        /// <summary>
        /// Same mapping with the amount supplied directly; only a null order triggers the early
        /// return.
        /// </summary>
        public ERechargeOrderDetails(OtoOrder order, decimal amount, ServiceLanguage language)
        {
            if (order == null )
            {
                return;
            }
            OrderId = order.OtoOrderId;
            PhoneNumber = order.MSISDN;
            Benefit = Decimal.ToInt64(amount).ToString(); // Since it's in whole numbers
            Price = amount;
            Email = order.Email;
        }
    }

    public class ERechargeOrderView {

        [JsonProperty(Required = Required.Always)]
        public string OrderId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Benefit { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PaymentBaseDTO PaymentDetails { get; set; }
        /// <summary>
        /// Has no null checks, so a null order or denomination throws; Email is not part of this
        /// view.
        /// </summary>
        public ERechargeOrderView(OtoOrder order, RechargeDenominationDTO rechargeDenomination) {
            this.OrderId = order.OtoOrderId;
            this.PhoneNumber = order.MSISDN;
            this.Benefit = Decimal.ToInt64(rechargeDenomination.Denomination).ToString(); // Since it's in whole numbers
            this.Price = rechargeDenomination.Denomination;
        }

        /// <summary>
        /// Example: amount 20.0 gives Price 20.0 and Benefit "20".
        /// </summary>
        public ERechargeOrderView(OtoOrder order, decimal amount) {
            this.OrderId = order.OtoOrderId;
            this.PhoneNumber = order.MSISDN;
            this.Benefit = Decimal.ToInt64(amount).ToString(); // Since it's in whole numbers
            this.Price = amount;
        }

    }
}
