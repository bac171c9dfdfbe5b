/*
 * Detail view of one trouble ticket for the mobile client, built from a GetTTByIDResponse in one
 * language. The constructor copies the language-neutral fields, then picks English or Arabic text,
 * then may replace the title and description for a deactivation ticket. That order lets the last
 * step override the copied values.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using System;

namespace TorroRex.Entities.API.Models.EtisalModels.GetTTByID
{
	public class MobileGetTTByIDDTO
	{
		[JsonProperty(Required = Required.Always)]
		public long Id { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string  RequestType { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string  LineType { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string MainRequest { set; get; }

		 
		public string SubRequest1 { set; get; }

		 
		public string SubRequest2 { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string Status { set; get; }
 
		[JsonProperty(Required = Required.Always)]
		public string Title { set; get; }
 
		[JsonProperty(Required = Required.Always)]
		public string Description { set; get; }
 
		[JsonProperty(Required = Required.Always)]
		public string ClientFeedback { set; get; }
 
		[JsonProperty(Required = Required.Always)]
		public string MobileNumber { set; get; }
 
		public string ContactNumber { set; get; }

		/// <summary>
		/// Written through DateTimeJsonConverter and described to the JSON schema as an integer.
		/// </summary>
		[JsonProperty(Required = Required.Always)]
		[JsonConverter(typeof(DateTimeJsonConverter))]
		[JsonSchemaAttribute(JsonObjectType.Integer)]
		public DateTime CreationDateTime { set; get; }


		/// <summary>
		/// mobileNumber comes from the caller, not from the response.
		/// </summary>
		public MobileGetTTByIDDTO(string mobileNumber, GetTTByIDResponse response, Enums.ServiceLanguage language,bool isDeleteAccTT = false)
		{
			// A null response leaves Id at 0 and every string null.
			if (response == null)
			{
				return;
			}
			// Same id rule as the list view: drop three characters and parse the rest, so "ABC512"
			// yields 512. Ids that are too short, or have non-digits in the remainder, throw.
			Id = long.Parse(response.Id.Substring(3));
			Title = response.Title;
			ClientFeedback = response.ClientFeedback;
			ContactNumber = response.ContactNumber;
			MobileNumber = mobileNumber;
			CreationDateTime = response.CreationDateTime;
			Description = response.Description;
			// EN takes the English fields, including the status, and any other language takes the
			// Arabic ones.
			if (language == Enums.ServiceLanguage.EN)
			{
				RequestType = response.RequestType;
				LineType = response.LineType;
				MainRequest = response.MainRequest;
				SubRequest1 = response.SubRequest1;
				SubRequest2 = response.SubRequest2;
				Status = response.Status;
			}
			else
			{
				RequestType = response.RequestTypeAr;
				LineType = response.LineTypeAr;
				MainRequest = response.MainRequestAr;
				SubRequest1 = response.SubRequest1Ar;
				SubRequest2 = response.SubRequest2Ar;
				Status = response.StatusAr;
			}

			// Replaces both Title and Description with the same fixed text for the chosen
			// language, discarding the values copied above.
			if (isDeleteAccTT)
			{
				Title = language == Enums.ServiceLanguage.EN ? "SIM deactivation" : "الغاء الشريحة";
				Description = language == Enums.ServiceLanguage.EN ? "SIM deactivation" : "الغاء الشريحة";
			}
		}
	}
}
