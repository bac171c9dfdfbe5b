using Newtonsoft.Json;
using System;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    /// <summary>
    /// Object returned by Hyperpay when notifying about a payment status
    /// </summary>
    public class NotificationContent
    {
        /// <summary>
        /// Notification type as named by the gateway.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("payload")]
        public BaseHyperPayResponse Payload { get; set; }
    }
}
