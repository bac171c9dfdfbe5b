/*
 * Ticket request holding a main and sub request, description, rating, feedback and content type.
 * MainRequest and ContactNumber must be present in the JSON; the rest are optional, and Rating
 * defaults to 0.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EtisalModels.CreateTT
{
	public class CreateTroubleTicketRequest
	{
		[JsonProperty(Required = Required.Always)]
		public string MainRequest { set; get; }

		public string SubRequest { set; get; }

		public string Description { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string ContactNumber { set; get; }

		public int Rating { set; get; }

		public string FeedBack { set; get; }

		public string ContentType { set; get; }
	}
}
