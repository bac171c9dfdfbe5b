/*
 * Due balance with its bill cycle date, cycle id and invoice number. The date goes through
 * DateTimeJsonConverter, and schemas show it as a string.
 */
using Newtonsoft.Json;
using TorroRex.Common.Helpers;
using TorroRex.Entities.Converters;
using System;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class DueBalanceDTO
    {
        public decimal DueBalance { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(DateTimeJsonConverter))] 
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.String)]
        public DateTime BillCycleOfDueBalance { get; set; }
        public string BillCycleId { get; set; }
        public string InvoiceNumber { get; set; }
        public DueBalanceDTO()
        {

        }

        public DueBalanceDTO(string billCycleOfDueBalance)
        {
            // The string constructor sets only the cycle date and id; DueBalance and InvoiceNumber
            // stay at their defaults.
            BillCycleOfDueBalance = ConversionHelper.ConvertHuaweiDateToDateTime(billCycleOfDueBalance);
            // Keeps the first six characters and appends "01", so input starting with yyyyMM gives
            // yyyyMM01. Input shorter than six characters throws.
            BillCycleId = billCycleOfDueBalance.Substring(0, 6) + "01";
        }
    }
}
