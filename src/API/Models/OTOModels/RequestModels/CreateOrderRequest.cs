/*
 * Builds the order payload sent to OTO from an OtoOrder, a delivery request and the client, in
 * three shapes: home delivery, pickup from a store, and a multi-item shop order. Each factory
 * fills the customer block from the client and the request, then adds the bought item or items.
 * The first two factories also append extra SIM items and count them as packages. RequestCustomer
 * and RequestItem are the nested JSON shapes, and RequestExtraSimItem is the input that becomes a
 * RequestItem. Slot times are treated as UTC and sent as local date and time strings in the zone
 * from TimeZoneHelper.GetARTimeZone.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class CreateOrderRequest : BaseOTORequest
    {
        [JsonProperty("orderId")]
        public string OrderId { get; set; }

        [JsonProperty("serviceType")]
        public string ServiceType { get; set; }

        [JsonProperty("pickupLocationCode")]
        public string PickUpLocationCode { get; set; }

        [JsonProperty("storeName")]
        public string StoreName { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// No factory sets AmountDue, so it is sent as 0.
        /// </summary>
        [JsonProperty("amount_due")]
        public double AmountDue { get; set; }

        /// <summary>
        /// Defaults to paid, and no factory changes it.
        /// </summary>
        [JsonProperty("payment_method")]
        public string PaymentMethod { get; set; } = "paid";

        /// <summary>
        /// Defaults to SAR; only FromShop replaces it, with the description text of
        /// PaymentSystemType.Payfort.
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; } = "SAR";

        [JsonProperty("shippingAmount")]
        public int ShippingAmount { get; set; } = 0;

        [JsonProperty("shippingNotes")]
        public string ShippingNotes { get; set; }

        [JsonProperty("packageSize")]
        public string PackageSize { get; set; }

        /// <summary>
        /// Starts at 1 in the home and store factories and grows by one for each extra SIM entry;
        /// FromShop leaves it at 0.
        /// </summary>
        [JsonProperty("packageCount")]
        public int PackageCount { get; set; }

        [JsonProperty("packageWeight")]
        public int PackageWeight { get; set; }

        /// <summary>
        /// No factory sets OrderDate, so it stays null.
        /// </summary>
        [JsonProperty("orderDate")]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Holds the slot start's local date in dd/MM/yyyy form; it is empty when no slot start is
        /// given.
        /// </summary>
        [JsonProperty("deliverySlotDate")]
        public string DeliverySlotDate { get; set; }

        /// <summary>
        /// Slot times use hh:mmtt, a 12-hour clock with a designator, so 14:30 local becomes
        /// 02:30PM.
        /// </summary>
        [JsonProperty("deliverySlotTo")]
        public string DeliverySlotTo { get; set; }

        [JsonProperty("deliverySlotFrom")]
        public string DeliverySlotFrom { get; set; }

        [JsonProperty("customer")]
        public RequestCustomer Customer { get; set; }

        /// <summary>
        /// Starts as an empty list so the factories can add items directly.
        /// </summary>
        [JsonProperty("items")]
        public List<RequestItem> Items { get; set; } = new List<RequestItem>();

        /// <summary>
        /// Returns null when the order, request or client is missing. extraSimItems may be null,
        /// but request.Customer and request.BoughtItem must be non-null.
        /// </summary>
        public static CreateOrderRequest FromHomeDelivery(OtoOrder order, PlaceDeliveryOrderRequest request, Client client, string sku, List<RequestExtraSimItem> extraSimItems)
        {
            if (order is null || request is null || client is null) return null; 

            var ksaTimeZone = TimeZoneHelper.GetARTimeZone();
            // Amount is price times quantity rounded to four decimals, so 57.50 × 2 gives
            // 115.0000. The name joins first and last name with a space and becomes NOT SET only
            // when both are empty, so FirstName "A" with a null LastName gives "A ". The email is
            // CommunicationEmail when it has non-whitespace text, and Email otherwise.
            var orderRequest = new CreateOrderRequest
            {
                OrderId = order.OtoOrderId,
                Amount = Math.Round(request.BoughtItem.Price * request.BoughtItem.Quantity, 4),
                ShippingNotes = request.ShippingNotes,
                DeliverySlotDate = request.DeliverySlotFrom?.ConvertTimeFromUtc(ksaTimeZone).ToString("dd/MM/yyyy") ?? string.Empty,
                DeliverySlotFrom = request.DeliverySlotFrom?.ConvertTimeFromUtc(ksaTimeZone).ToString("hh:mmtt") ?? string.Empty,
                DeliverySlotTo = request.DeliverySlotTo?.ConvertTimeFromUtc(ksaTimeZone).ToString("hh:mmtt") ?? string.Empty,

                PackageSize = "simCard",
                PackageCount = 1,
                Customer = new RequestCustomer
                {
                    Name = (!string.IsNullOrEmpty(client.FirstName) || !string.IsNullOrEmpty(client.LastName)) 
                        ? client.FirstName + " " + client.LastName : "NOT SET",
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Mobile = client.PhoneNumber,
                    Address = request.Customer.Address,
                    District = request.Customer.District,
                    City = request.Customer.City,
                    PostCode = request.Customer.ZipCode,
                    Latitude = request.Customer.Latitude,
                    Longitude = request.Customer.Longitude
                }
            };
            // Extra SIM orders carry no main item, so their lines come only from extraSimItems,
            // while Amount is still computed from BoughtItem.
            if(order.Type != OrderType.ExtraSIM)
            {
                // The item name is upper-cased from the order, so BoughtItemName must be non-null
                // here.
                orderRequest.Items.Add(new RequestItem
                {
                    Name = order.BoughtItemName.ToUpper(),
                    Price = request.BoughtItem.Price,
                    Quantity = request.BoughtItem.Quantity,
                    Sku = sku
                });
            }

            // Each extra SIM entry adds one package whatever its Quantity, so two entries of
            // quantity 3 raise PackageCount from 1 to 3.
            if(extraSimItems != null && extraSimItems.Any())
            {
                orderRequest.PackageCount += (extraSimItems.Count);
                orderRequest.Items.AddRange(extraSimItems.Select(x => new RequestItem(x)));
            }
            return orderRequest;
        }
        /// <summary>
        /// Requires a non-null order, request and client. It sets ServiceType to CollectFromStore
        /// along with the pickup location code. It sends no delivery slot, shipping notes,
        /// district, postcode or coordinates. A null request.Customer leaves address and city null.
        /// </summary>
        public static CreateOrderRequest FromPickUpFromStore(OtoOrder order, PlaceDeliveryOrderRequest request, Client client, string sku, List<RequestExtraSimItem> extraSimItems)
        {
            var orderRequest = new CreateOrderRequest
            {
                OrderId = order.OtoOrderId,
                Amount = Math.Round(request.BoughtItem.Price * request.BoughtItem.Quantity, 4),
                PickUpLocationCode = request.PickUpLocationCode,
                ServiceType = "CollectFromStore",
                PackageSize = "simCard",
                PackageCount = 1,
                Customer = new RequestCustomer
                {
                    Name = (!string.IsNullOrEmpty(client.FirstName) || !string.IsNullOrEmpty(client.LastName)) 
                        ? client.FirstName + " " + client.LastName : "NOT SET",
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Mobile = client.PhoneNumber,
                    Address = request.Customer?.Address,
                    City = request.Customer?.City,
                }
            };


            // Handles the main item and the extra SIM entries the same way as home delivery.
            if (order.Type != OrderType.ExtraSIM)
            {
                orderRequest.Items.Add(new RequestItem
                {
                    Name = order.BoughtItemName.ToUpper(),
                    Price = request.BoughtItem.Price,
                    Quantity = request.BoughtItem.Quantity,
                    Sku = sku
                });
            }

            if (extraSimItems != null && extraSimItems.Any())
            {
                orderRequest.PackageCount += (extraSimItems.Count);
                orderRequest.Items.AddRange(extraSimItems.Select(x => new RequestItem(x)));
            }
            return orderRequest;
        }

        /// <summary>
        /// Returns null when the order, request or client is missing. Amount comes from
        /// request.Amount rather than from item totals, and the mobile number comes from the
        /// request instead of the client. PackageSize and PackageCount stay unset, as null and 0.
        /// </summary>
        public static CreateOrderRequest FromShop(OtoOrder order, ShopPlaceDeliveryOrderRequest request, Client client)
        {
            if (order is null || request is null || client is null) return null;

            var ksaTimeZone = TimeZoneHelper.GetARTimeZone();
            // The coordinates are converted to strings with ToString before being sent.
            var orderRequest = new CreateOrderRequest
            {
                OrderId = order.OtoOrderId,
                Amount = Math.Round(request.Amount, 4),
                ShippingNotes = request.ShippingNotes,
                DeliverySlotDate = request.DeliverySlotFrom?.ConvertTimeFromUtc(ksaTimeZone).ToString("dd/MM/yyyy") ?? string.Empty,
                DeliverySlotFrom = request.DeliverySlotFrom?.ConvertTimeFromUtc(ksaTimeZone).ToString("hh:mmtt") ?? string.Empty,
                DeliverySlotTo = request.DeliverySlotTo?.ConvertTimeFromUtc(ksaTimeZone).ToString("hh:mmtt") ?? string.Empty,
                Currency = PaymentSystemType.Payfort.GetDescription(),
                Customer = new RequestCustomer
                {
                    Name = (!string.IsNullOrEmpty(client.FirstName) || !string.IsNullOrEmpty(client.LastName))
                        ? client.FirstName + " " + client.LastName : "NOT SET",
                    Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
                    Mobile = request.PhoneNumber,
                    Address = request.Customer.Address,
                    District = request.Customer.District,
                    City = request.Customer.City,
                    PostCode = request.Customer.ZipCode,
                    Latitude = request.Customer.Latitude.ToString(),
                    Longitude = request.Customer.Longitude.ToString()
                }
            };
            // Each bought item becomes one RequestItem, with its name upper-cased and its own SKU.
            // BoughtItems must be non-null; an empty sequence leaves Items empty.
            var items = request.BoughtItems.ToList();
            items.ForEach(boughtItem =>
            {
                orderRequest.Items.Add(new RequestItem
                {
                    Name = boughtItem.Name.ToUpper(),
                    Price = boughtItem.Price,
                    Quantity = boughtItem.Quantity,
                    Sku = boughtItem.SKU
                });
            });

            return orderRequest;
        }
    }

    /// <summary>
    /// Customer block of the OTO order. Country defaults to SA, and no code here changes it.
    /// </summary>
    public class RequestCustomer
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("mobile")]
        public string Mobile { get; set; }
        [JsonProperty("address")]
        public string Address { get; set; }
        [JsonProperty("district")]
        public string District { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("postcode")]
        public string PostCode { get; set; }
        [JsonProperty("country")]
        public string Country { get; set; } = "SA";
        [JsonProperty("lat")]
        public string Latitude { get; set; }
        [JsonProperty("lon")]
        public string Longitude { get; set; }

        public RequestCustomer()
        { }

        /// <summary>
        /// Builds the same customer fields as the factories' inline initializers, but from an
        /// OTOCustomer. A null customer or client leaves every field except Country null.
        /// </summary>
        public RequestCustomer(OTOCustomer customer, Client client)
        {
            if (customer is null || client is null) return;

            Name = (!string.IsNullOrEmpty(client.FirstName) || !string.IsNullOrEmpty(client.LastName))
                ? client.FirstName + " " + client.LastName : "NOT SET";
            Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email;
            Mobile = client.PhoneNumber;
            Address = customer.Address;
            District = customer.District;
            City = customer.City;
            PostCode = customer.ZipCode;
            Latitude = customer.Latitude.ToString();
            Longitude = customer.Longitude.ToString();
        }
    }

    /// <summary>
    /// Item line of the OTO order. ProductId, rowTotal, TaxAmount and Image are never set here, so
    /// they are sent as 0 or null.
    /// </summary>
    public class RequestItem
    {
        [JsonProperty("productId")]
        public int ProductId { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("price")]
        public decimal Price { get; set; }
        [JsonProperty("rowTotal")]
        public int rowTotal { get; set; }
        [JsonProperty("taxAmount")]
        public int TaxAmount { get; set; }
        [JsonProperty("quantity")]
        public int Quantity { get; set; }
        [JsonProperty("sku")]
        public string Sku { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }

        public RequestItem()
        {

        }

        /// <summary>
        /// Copies name, price, quantity and SKU from an extra SIM entry; a null entry throws
        /// NullReferenceException.
        /// </summary>
        public RequestItem(RequestExtraSimItem extraSimItem)
        {
            Name = extraSimItem.Name;
            Price = extraSimItem.Price;
            Quantity = extraSimItem.Quantity;
            Sku = extraSimItem.Sku;
        }
    }

    /// <summary>
    /// Input shape for extra SIM lines. The home and store factories take it and convert each entry
    /// into one RequestItem.
    /// </summary>
    public class RequestExtraSimItem
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public string Sku { get; set; }
    }
}
