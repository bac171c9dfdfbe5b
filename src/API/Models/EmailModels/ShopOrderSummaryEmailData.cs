/*
 * Email data for a shop order summary: order id, total, purchase lines and the customer, together
 * with the client.
 */
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Database.Models;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class ShopOrderSummaryEmailData : BaseEmailData
    {
        public string OrderId { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// These are get-only, so PurchasesDetails and Customer can be set only by the constructor.
        /// </summary>
        public IEnumerable<PurchaseDetailsDTO> PurchasesDetails { get; }
        public OTOCustomer Customer { get; }

        public ShopOrderSummaryEmailData(
            string  associatedOrderId,
            decimal totalAmount, 
            IEnumerable<PurchaseDetailsDTO> purchasesDetails,
            OTOCustomer customer,
            Client client)
        {
            // If any of client, customer or purchasesDetails is null, nothing is assigned: OrderId
            // stays null and TotalAmount stays 0, even though those arguments were given.
            if (client == null || customer == null || purchasesDetails == null)
            {
                return;
            }

            TotalAmount = totalAmount;
            OrderId = associatedOrderId;
            PurchasesDetails = purchasesDetails;
            Customer = customer;
            Client = client;
        }
    }
}
