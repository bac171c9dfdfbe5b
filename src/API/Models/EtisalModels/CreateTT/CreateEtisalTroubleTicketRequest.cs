/*
 * Client request to open a trouble ticket. RequestType, LineType, MainRequest, Title and
 * Description must be present and non-null in the JSON or deserialization fails. The sub-requests,
 * contact number and full name are optional.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EtisalModels.CreateTT
{
	public class CreateEtisalTroubleTicketRequest
	{
		[JsonProperty(Required = Required.Always)]
		public string RequestType { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string LineType { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string MainRequest { set; get; }
 
		public string SubRequest1 { set; get; }
 
		public string SubRequest2 { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string Title { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string Description { set; get; }
 
		public string ContactNumber { set; get; }
 
		public string FullName { set; get; }

	}
}
