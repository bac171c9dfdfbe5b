/*
 * Builds an invoice summary for one customer and service number from a billing-system invoice
 * response, and splits its invoices into open and closed lists. Each raw invoice becomes an
 * InvoiceInfoDTO whose amounts are rounded up using the DivisionSAR divisor from settings and
 * whose dates are parsed from billing-system date strings.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models.XMLResponses.BillingServices;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class InvoiceDTO
    {
        [Required]
        public string CustomerId { get; set; }

        [Required]
        public string ServiceNumber { get; set; }

        [Required]
        public IEnumerable<InvoiceInfoDTO> PendingBills { get; set; }
        [Required]
        public IEnumerable<InvoiceInfoDTO> PaidBills { get; set; }

        public InvoiceDTO(QueryInvoiceRspMsg invoice, Dictionary<SettingsType, string> settings)
        {
            if (invoice == null)
                return;

            this.CustomerId = invoice.CustId;
            this.ServiceNumber = invoice.ServiceNum;

            // bills is a deferred query, so each time PendingBills or PaidBills is enumerated the
            // InvoiceInfoDTO constructors run again over InvoiceInfo. A null InvoiceInfo gives an
            // empty list.
            var bills = invoice.InvoiceInfo?.Select(x => new InvoiceInfoDTO(x, settings)) ?? new List<InvoiceInfoDTO>();
            // Status O goes to PendingBills and C goes to PaidBills; an invoice with any other
            // status appears in neither list.
            this.PendingBills = bills.Where(i => i?.Status == InvoiceStatus.O) ?? new List<InvoiceInfoDTO>();
            this.PaidBills = bills.Where(i => i?.Status == InvoiceStatus.C) ?? new List<InvoiceInfoDTO>();
        }
    }

    public class InvoiceInfoDTO
    {
        public string InvoiceNumber { get; set; }
        public string BillCycleId { get; set; }
        public decimal InvoiceAmount { get; set; }
        public decimal OpenAmount { get; set; }

        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime GenerateDate { get; set; }

        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime DueDate { get; set; }

        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime? PaidDate { get; set; }

        public InvoiceStatus Status { get; set; }

        public InvoiceInfoDTO() { }

        public InvoiceInfoDTO(InvoiceInfo invoiceInfo, Dictionary<SettingsType, string> settings)
        {
            if (invoiceInfo == null)
                return;

            this.InvoiceNumber = invoiceInfo.InvoiceNum;
            // settings must hold a DivisionSAR entry, or the dictionary lookup throws
            // KeyNotFoundException.
            this.InvoiceAmount = invoiceInfo.InvoiceAmt.ConvertHuaweiPriceRoundUp(settings[SettingsType.DivisionSAR]);
            this.OpenAmount = invoiceInfo.OpenAmt.ConvertHuaweiPriceRoundUp(settings[SettingsType.DivisionSAR]);
            this.GenerateDate = invoiceInfo.GenerateDate.ConvertHuaweiDateToDateTime();
            this.DueDate = invoiceInfo.DueDate.ConvertHuaweiDateToDateTime();
            // An empty or null SettleDate means the invoice has no payment date, so PaidDate stays
            // null.
            this.PaidDate = string.IsNullOrEmpty(invoiceInfo.SettleDate) ? null : (DateTime?)invoiceInfo.SettleDate.ConvertHuaweiDateToDateTime();
            this.Status = invoiceInfo.Status.StringToEnum<InvoiceStatus>();
            // BillCycleId is the first six characters of the billing-system date string for one
            // month before GenerateDate, with the literal 28 appended.
            this.BillCycleId = ConversionHelper.DateTimeToHuaweiDate(this.GenerateDate.AddMonths(-1)).Substring(0, 6) + "28";
        }
    }
}
