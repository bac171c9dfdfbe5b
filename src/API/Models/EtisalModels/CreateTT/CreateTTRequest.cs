/*
 * Wire models for creating a trouble ticket and reading the result, plus MobileCreateTTDTO, which
 * turns the result into the shape returned to the mobile client. The outgoing request maps
 * property names to JSON keys explicitly. The response's TicketID becomes a numeric id after its
 * first three characters are removed.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.EtisalModels.CreateTT
{
    #region API
    public class CreateTTRequest
    {
		[JsonProperty("MobileNumber")]
		public string MobileNumber { set; get; }


		[JsonProperty("ClientName")]
		public string ClientName { set; get; }


		[JsonProperty("Title")]
        public string Title { set; get; }

        [JsonProperty("Description")]
        public string Description { set; get; }

        [JsonProperty("RequestType")]
        public string RequestType { set; get; }

		/// <summary>
		/// Serialized under the key "Category", not "LineType".
		/// </summary>
		[JsonProperty("Category")]
		public string LineType { set; get; }

        [JsonProperty("MainRequest")]
        public string MainRequest { set; get; }

        [JsonProperty("SubRequest1")]
        public string SubRequest1 { set; get; }

        [JsonProperty("SubRequest2")]
        public string SubRequest2 { set; get; }


        [JsonProperty("Channel")]
        public short Channel { set; get; }
        [JsonProperty("ContactNumber")]
        public string ContactNumber { set; get; }

    }

    public class CreateTTResponse
    {
        [JsonProperty("TicketID")]
        public string Id { set; get; }

        [JsonProperty("Response")]
        public string Response { set; get; }
    }

	#endregion


	public class MobileCreateTTDTO
    {
		[JsonProperty(Required = Required.Always)]
		public long Id { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string Response { set; get; }

		/// <summary>
		/// Used when no ticket response is available: it takes a caller-supplied id and a fixed
		/// success message.
		/// </summary>
		public MobileCreateTTDTO(long randomId)
        {
			Id = randomId;
			Response = "Ticket created successfully";
		}

		public MobileCreateTTDTO(CreateTTResponse ttResponse )
		{
			// A null response leaves Id at 0 and Response null.
			if(ttResponse == null)
			{
				return;
			}
			// Drops the first three characters and parses the rest, so TicketID "ABC1024" becomes
			// 1024. A TicketID shorter than three characters, or with non-digits after them,
			// throws.
			Id = long.Parse(ttResponse.Id.Substring(3));
			Response = ttResponse.Response;
		}
    }



}
