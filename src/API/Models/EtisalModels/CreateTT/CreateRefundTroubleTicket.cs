/*
 * Client-facing refund details: the amount and refund type must appear in the JSON, while bank
 * name and IBAN are optional.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EtisalModels.CreateTT
{
	public class CreateRefundTroubleTicket
	{
		[JsonProperty(Required = Required.Always)]
		public decimal AmountToBeReturned { set; get; }

		[JsonProperty(Required = Required.Always)]
		public string RefundType { set; get; }
 
		public string BankName { set; get; }
 
		public string IBAN { set; get; }
	}
}
