/*
 * Builds the data for a SIM order summary email from an order, its summary, the client and an
 * optional store. Store name and address are filled only for store pickup, using the requested
 * language. ServiceLanguage.EN picks the English store fields, and any other value picks the
 * Arabic ones.
 */
using TorroRex.Entities.API.Models.OrderSummaryModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class SIMOrderSummaryEmailData : BaseEmailData
    {
        public string OrderId { get; set; }
        public string StoreName { get; set; }
        public string StoreAddress { get; set; }
        public PickupType PickupType { get; set; }
        public OrderSummaryResponse OrderSummary { get; set; }

        public SIMOrderSummaryEmailData(OtoOrder order, OrderSummaryResponse orderSummary, Client client, Store store, ServiceLanguage language)
        {
            // A null client or order returns early, leaving every property at its default,
            // including Client and OrderSummary.
            if(client == null || order == null)
            {
                return;
            }
            Client = client;
            OrderId = order.OtoOrderId;
            PickupType = order.DeliveryType;
            OrderSummary = orderSummary;
			if (language == ServiceLanguage.EN)
            {
				// Only PickFromStore fills the store fields; other delivery types leave StoreName
				// and StoreAddress null.
				if (order.DeliveryType == PickupType.PickFromStore)
				{
					// English order is address, region, city: with AddressEN "A", RegionEN "R" and
					// CityEN "C" this gives "A, R C". A null store still yields the separators, ",
					// ".
					StoreAddress = store?.AddressEN + ", " + store?.RegionEN + " " + store?.CityEN;
					StoreName = store?.NameEN;
				}
			}
			else
            {
				if (order.DeliveryType == PickupType.PickFromStore)
				{
					// Arabic order is reversed, city then region then address, so the same values
					// give "C R A" with no comma.
					StoreAddress =store?.CityAR + " " + store?.RegionAR + " " + store?.AddressAR;
					StoreName = store?.NameAR;
				}

			}
        }
    }
}
