/*
 * Minimal mobile profile combining a client grid row with its primary plan's payment type. Id,
 * PhoneNumber and Status must be present when the JSON is read.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class BasicProfileData
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string  PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ClientStatus Status { get; set; }
        public PaymentType? PaymentType { get; set; }

        public BasicProfileData(ClientGridView client, PrimaryPlan primaryPlan)
        {
            Id = client.Id;
            FirstName = client.FirstName;
            LastName = client.LastName;
            // Takes ActivePhoneNumber rather than PhoneNumber from the grid row.
            PhoneNumber = client.ActivePhoneNumber;
            Status = client.Status;
            // primaryPlan is dereferenced without a check, so both arguments must be non-null.
            PaymentType = primaryPlan.PaymentType;
        }
    }
}
