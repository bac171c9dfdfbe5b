/*
 * Turns one billing Detail into a service type, open and charged amounts converted by
 * ConvertHuaweiPrice, and an InvoiceStatus parsed from its status string.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.XMLResponses.BillingServices;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class DetailDTO
    {
        public string ServiceType { get; set; }
        public decimal OpenAmount { get; set; }
        public decimal ChargeAmount { get; set; }
        public InvoiceStatus Status { get; set; }
        /// <summary>
        /// A null detail leaves every property at its default; otherwise settings must hold
        /// DivisionSAR or the lookup throws KeyNotFoundException.
        /// </summary>
        public DetailDTO(Detail detail, Dictionary<SettingsType, string> settings)
        {
            if (detail == null) return;
            ServiceType = detail.ServiceType;
            OpenAmount = detail.OpenAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            ChargeAmount = detail.ChargeAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            Status = detail.Status.StringToEnum<InvoiceStatus>();
        }
    }
}
