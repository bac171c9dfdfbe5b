/*
 * Request for all subscriber information by phone number; JSON must always carry the flag.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QuerySubscriberAllInformationRequest
    {
        public string PhoneNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IncludeOfferFlag { get; set; }

        /// <summary>
        /// This is the only constructor, so code must supply both values.
        /// </summary>
        public QuerySubscriberAllInformationRequest(string phoneNumber, bool includeOfferFlag)
        {
            PhoneNumber = phoneNumber;
            IncludeOfferFlag = includeOfferFlag;
        }
    }
}
