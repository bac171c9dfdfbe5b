/*
 * Maps one recharge-log record into a DTO with a converted time and the actual amount.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Common.Helpers;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models.RechargeServices;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeLogEntryDTO
    {
        [Required]
        public string SerialNumber { get; set; }

        [JsonProperty(Required = Required.Always), JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime RechargeTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal ActualAmount { get; set; }

        public int Currency { get; set; }

        public RechargeLogEntryDTO(QueryRechargeLogRspMsgRechargeLog rechargeLog)
        {
            // Null input leaves SerialNumber null, RechargeTime at DateTime.MinValue and the
            // numbers at 0.
            if (rechargeLog == null)
                return;

            SerialNumber = rechargeLog.SerialNum;
            // ConversionHelper turns the source time into a DateTime, and DateTimeJsonConverter
            // writes it as an integer.
            RechargeTime = ConversionHelper.ConvertHuaweiDateToDateTime(rechargeLog.RechargeTime);
            // Copied as is; unlike RechargeDTO, no settings-based price conversion is applied.
            ActualAmount = rechargeLog.ActualAmt;
            Currency = rechargeLog.Currency;
        }
    }
}
