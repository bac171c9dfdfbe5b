/*
 * Models for listing the trouble tickets of a number. GetAllTTByNumberRequest and
 * GetAllTTByNumberResponse map to the external service's JSON keys, and the response carries each
 * text field in both English and Arabic. MobileGetAllTTByNumberDTO flattens one response into a
 * single-language record with a numeric id for the mobile client, and its constructor does this
 * once per ticket.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using System;

namespace TorroRex.Entities.API.Models.EtisalModels.GetAllTTByNumber
{
    #region API
    public class GetAllTTByNumberRequest
    {
        /// <summary>
        /// Includes country code
        /// </summary>
        [JsonProperty("MobileNumber")] 
        public string MobileNumber { set; get; }
    }

    /// <summary>
    /// One ticket as listed by the service, with English and Arabic variants of the request type,
    /// main request, status and sub-requests.
    /// </summary>
    public class GetAllTTByNumberResponse
    {
        /// <summary>
        /// trouble ticket id
        /// </summary>
        [JsonProperty("TicketID")]
        public string Id { set; get; }
        [JsonProperty("Channel")]
        public string Channel { set; get; }
        [JsonProperty("RequestType")]
        public string RequestType { set; get; }
        [JsonProperty("RequestTypeAr")]
        public string RequestTypeAr { set; get; }
        [JsonProperty("MainRequest")]
        public string MainRequest { set; get; }
        [JsonProperty("MainRequestAr")]
        public string MainRequestAr { set; get; }
        [JsonProperty("Status")]
        public string Status { set; get; }
        [JsonProperty("StatusAr")]
        public string StatusAr { set; get; }
        [JsonProperty("Title")]
        public string Title { set; get; }

        /// <summary>
        /// Parsed by Newtonsoft's default date handling, unlike the DTO below, which uses
        /// DateTimeJsonConverter.
        /// </summary>
        [JsonProperty("CreationDateTime")]
        public DateTime CreationDateTime { set; get; }

        [JsonProperty("SubRequest1")]
        public string SubRequest1 { set; get; }
        [JsonProperty("SubRequest1Ar")]
        public string SubRequest1Ar { set; get; }
        [JsonProperty("SubRequest2")]
        public string SubRequest2 { set; get; }
        [JsonProperty("SubRequest2Ar")]
        public string SubRequest2Ar { set; get; }
    }

    /// <summary>
    /// One ticket in the requested language; every field except the two sub-requests is marked
    /// Required.Always.
    /// </summary>
    public class MobileGetAllTTByNumberDTO
    {
		[JsonProperty(Required = Required.Always)]
		public long Id { set; get; }
		[JsonProperty(Required = Required.Always)]
		public string Channel { set; get; }
		[JsonProperty(Required = Required.Always)]
		public string RequestType { set; get; }
		[JsonProperty(Required = Required.Always)]
		public string MainRequest { set; get; }
		[JsonProperty(Required = Required.Always)]
		public string Status { set; get; }
		[JsonProperty(Required = Required.Always)]
		public string Title { set; get; }
		/// <summary>
		/// Written through DateTimeJsonConverter and described to the JSON schema as an integer.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		[JsonConverter(typeof(DateTimeJsonConverter))]
		[JsonSchemaAttribute(JsonObjectType.Integer)]
		public DateTime CreationDateTime { set; get; }
		 
		public string SubRequest1 { set; get; }
		 
		public string SubRequest2 { set; get; }

		/// <summary>
		/// isDeleteAccTT replaces the title with a fixed deactivation title after the normal
		/// mapping is done.
		/// </summary>
		public MobileGetAllTTByNumberDTO(GetAllTTByNumberResponse response, Enums.ServiceLanguage language,bool isDeleteAccTT = false)
		{
			// A null response returns before any assignment, leaving Id at 0 and the strings null.
			if (response == null)
			{
				return;
			}
			// Strips the first three characters of the ticket id, so "ABC77" parses to 77. Id must
			// be non-null, at least three characters long and all digits after them; otherwise
			// Substring or long.Parse throws.
			var id = response?.Id?.Substring(3);
			Id = long.Parse(id);
			Title = response.Title;
			Channel = response.Channel;
			CreationDateTime = response.CreationDateTime;

			// ServiceLanguage.EN takes the English fields, and every other language takes the
			// Arabic ones.
			if (language == Enums.ServiceLanguage.EN)
			{
				RequestType = response.RequestType;
				MainRequest = response.MainRequest;
				Status = response.Status;
				SubRequest1 = response.SubRequest1;
				SubRequest2 = response.SubRequest2;
			}
			else
			{
				RequestType = response.RequestTypeAr;
				MainRequest = response.MainRequestAr;
				Status = response.StatusAr;
				SubRequest1 = response.SubRequest1Ar;
				SubRequest2 = response.SubRequest2Ar;
			}

			// Runs last so it overrides the title copied above; the text chosen depends only on
			// whether the language is EN.
			if (isDeleteAccTT)
			{
				Title = language == Enums.ServiceLanguage.EN ? "SIM deactivation" : "الغاء الشريحة";
			}

        }


    }

	#endregion
}
