using Newtonsoft.Json;
using System;

namespace TorroRex.Entities.API.Models.EtisalModels.GetTTByID
{
    /// <summary>
    /// Raw ticket from the ticket service, carrying both English and Arabic labels.
    /// </summary>
    public class GetTTByIDResponse
    {
        /// <summary>
        /// trouble ticket id
        /// </summary>
        [JsonProperty("TicketID")]
        public string Id { get; set; }
        /// <summary>
        /// Only Id is renamed, from "TicketID". Every other key equals its property name.
        /// </summary>
        [JsonProperty("Title")]
        public string Title { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("ClientFeedback")]
        public string ClientFeedback { get; set; }
        [JsonProperty("ContactNumber")]
        public string ContactNumber { get; set; }
        /// <summary>
        /// A non-nullable DateTime. Newtonsoft.Json throws on a JSON null here, and a missing key
        /// leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("CreationDateTime")]
        public DateTime CreationDateTime { get; set; }
        [JsonProperty("RequestType")]
        public string RequestType { get; set; }
        /// <summary>
        /// Each label has an Ar twin holding the Arabic text. The two are read independently.
        /// </summary>
        [JsonProperty("RequestTypeAr")]
        public string RequestTypeAr { get; set; }
        [JsonProperty("LineType")]
        public string LineType { get; set; }
        [JsonProperty("LineTypeAr")]
        public string LineTypeAr { get; set; }
        [JsonProperty("MainRequest")]
        public string MainRequest { get; set; }
        [JsonProperty("MainRequestAr")]
        public string MainRequestAr { get; set; }
        [JsonProperty("SubRequest1")]
        public string SubRequest1 { get; set; }
        [JsonProperty("SubRequest1Ar")]
        public string SubRequest1Ar { get; set; }
        [JsonProperty("SubRequest2")]
        public string SubRequest2 { get; set; }
        [JsonProperty("SubRequest2Ar")]
        public string SubRequest2Ar { get; set; }
        [JsonProperty("Status")]
        public string Status { get; set; }
        [JsonProperty("StatusAr")]
        public string StatusAr { get; set; }
    }
}
