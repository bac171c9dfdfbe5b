/*
 * Reports a postpaid payment result: the payment serial number and the account balance before and
 * after the payment, both converted with the DivisionSAR divisor from settings.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.XMLResponses.ArServices;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class PostpaidPaymentDTO
    {
        [Required]
        public string PaymentSerialNo { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal OldBalanceAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal NewBalanceAmount { get; set; }

        public PostpaidPaymentDTO(PaymentResultMsg resultMessage, Dictionary<SettingsType, string> settings)
        {
            // Without a result message or balance change info, the serial number stays null and
            // both amounts stay zero.
            if (resultMessage == null || resultMessage.PaymentResult?.BalanceChgInfo == null)
                return;

            this.PaymentSerialNo = resultMessage.PaymentResult.PaymentSerialNo;
            // settings must contain DivisionSAR, otherwise the lookup throws.
            this.OldBalanceAmount = resultMessage.PaymentResult.BalanceChgInfo.OldBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            this.NewBalanceAmount = resultMessage.PaymentResult.BalanceChgInfo.NewBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
        }

        /// <summary>
        /// Creates an empty result without a payment message.
        /// </summary>
        public PostpaidPaymentDTO()
        { }
    }
}
