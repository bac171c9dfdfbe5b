/*
 * Stores a client's postal address: province, city, street, post code, coordinates, phone and
 * email fields, and flags for default, national address and deletion. Four constructors turn the
 * Customer part of a delivery, extra-SIM, SIM-replacement or port-in order into a default delivery
 * address, and their bodies are identical. None of them fills HuaweiId, the phone, email or SMS
 * fields, or IsNationalAddress.
 */
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums.Address;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ClientAddress : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public string HuaweiId { get; set; }
        public int ClientId { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// Nullable. Each order constructor that receives a non-null order sets it to Delivery,
        /// while the parameterless constructor leaves it null.
        /// </summary>
        public AddressType? AddressType { get; set; }

        public string Province { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string AddressLine4 { get; set; }

        public string PostCode { get; set; }

        public string PhoneNumber1 { get; set; }

        public string PhoneNumber2 { get; set; }

        public string Email1 { get; set; }

        public string Email2 { get; set; }

        public string SmsNumber { get; set; }
        /// <summary>
        /// Latitude and Longitude are strings, copied unchanged from the order's customer.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public bool IsNationalAddress { get; set; }
        /// <summary>
        /// The initializer runs before any constructor body, so IsDeleted is false even when a
        /// constructor returns early on a null order.
        /// </summary>
        public bool? IsDeleted { get; set; }=false;

        public ClientAddress() { }
        /// <summary>
        /// A null orderRequest returns at once, leaving ClientId 0 and the other fields at their
        /// defaults. orderRequest.Customer is read directly and must be non-null. District maps to
        /// Province, Address to AddressLine4 and ZipCode to PostCode, while Street fills both
        /// Street and Name.
        /// </summary>
        public ClientAddress(int clientId, CreateDeliveryOrderModel orderRequest)
        {
            if (orderRequest == null)
                return;
            ClientId = clientId;
            AddressType = Enums.Address.AddressType.Delivery;
            City = orderRequest.Customer.City;
            AddressLine4 = orderRequest.Customer.Address;
            Province = orderRequest.Customer.District;
            PostCode = orderRequest.Customer.ZipCode;
            Street = orderRequest.Customer.Street;
            Name = orderRequest.Customer.Street;
            IsDefault = true;
            Latitude = orderRequest.Customer.Latitude;
            Longitude = orderRequest.Customer.Longitude;
            IsDeleted =false;
        }

        /// <summary>
        /// Same mapping as the delivery-order constructor, applied to an extra-SIM order.
        /// </summary>
        public ClientAddress(int clientId, CreateExtraSimOrderModel orderRequest)
        {
            if (orderRequest == null)
                return;
            ClientId = clientId;
            AddressType = Enums.Address.AddressType.Delivery;
            City = orderRequest.Customer.City;
            AddressLine4 = orderRequest.Customer.Address;
            Province = orderRequest.Customer.District;
            PostCode = orderRequest.Customer.ZipCode;
            Street = orderRequest.Customer.Street;
            Name = orderRequest.Customer.Street;
            IsDefault = true;
            Latitude = orderRequest.Customer.Latitude;
            Longitude = orderRequest.Customer.Longitude;
            IsDeleted =false;
        }

        /// <summary>
        /// Same mapping, applied to a SIM-replacement order.
        /// </summary>
        public ClientAddress(int clientId, CreateSimReplacmentModel orderRequest)
        {
            if (orderRequest == null)
                return;
            ClientId = clientId;
            AddressType = Enums.Address.AddressType.Delivery;
            City = orderRequest.Customer.City;
            AddressLine4 = orderRequest.Customer.Address;
            Province = orderRequest.Customer.District;
            PostCode = orderRequest.Customer.ZipCode;
            Street = orderRequest.Customer.Street;
            Name = orderRequest.Customer.Street;
            IsDefault = true;
            Latitude = orderRequest.Customer.Latitude;
            Longitude = orderRequest.Customer.Longitude;
            IsDeleted =false;
        }

        /// <summary>
        /// Same mapping, applied to a port-in order.
        /// </summary>
        public ClientAddress(int clientId, CreatePortInOrderModel orderRequest)
        {
            if (orderRequest == null)
                return;
            ClientId = clientId;
            AddressType = Enums.Address.AddressType.Delivery;
            City = orderRequest.Customer.City;
            AddressLine4 = orderRequest.Customer.Address;
            Province = orderRequest.Customer.District;
            PostCode = orderRequest.Customer.ZipCode;
            Street = orderRequest.Customer.Street;
            Name = orderRequest.Customer.Street;
            IsDefault = true;
            Latitude = orderRequest.Customer.Latitude;
            Longitude = orderRequest.Customer.Longitude;
            IsDeleted =false;
        }
    }
}
