/*
 * A flat row that joins an order's own fields with the fields of at most one extra SIM. An order
 * with several extra SIMs appears as several rows that repeat the order fields, which
 * OrderListMobileView reads from the first row only.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class OtoOrderWithExtraSimView
    {
        public int OrderId { get; set; }
        public string OtoOrderId { get; set; }
        public DateTime? AddedDate { get; set; }
        public OrderOtoStatus Status { get; set; }
        public OrderType Type { get; set; }
        public bool IndividualCheckComplete { get; set; }
        public string MSISDN { get; set; }
        public SimType SimType { get; set; }
        public string ICCID { get; set; }
        public DeliveryPaymentStatus PaymentStatus { get; set; }
        public int ClientId { get; set; }
        public string BoughtItemName { get; set; }

        /// <summary>
        /// A value of 0 marks a row with no extra SIM, and the other ExtraSim fields are then
        /// ignored by OrderListMobileView.
        /// </summary>
        public int ExtraSimId { get; set; }
        public string ExtraSimMSISDN { get; set; }
        public string ExtraSimICCID { get; set; }
        public SimType ExtraSimType { get; set; }
        public decimal ExtraSimPrice { get; set; }
        public SimActivationStatus ExtraSimActivationStatus { get; set; }


    }
}
