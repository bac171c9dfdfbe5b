/*
 * Refund ticket request: the base trouble ticket fields plus an AdditionalFields object holding
 * the refund amount, refund type, bank name and IBAN.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EtisalModels.CreateTT
{
	public class CreateRefundTTRequest: CreateTTRequest
	{
		[JsonProperty("AdditionalFields")]
		public RefundAdditionalFields AdditionalFields { set; get; }
	}

    public class RefundAdditionalFields
    {
		/// <summary>
		/// The amount is a string here, unlike the decimal in CreateRefundTroubleTicket, so a value
		/// copied across must be formatted as text.
		/// </summary>
		[JsonProperty("AmountToBeReturned")]
		public string AmountToBeReturned { set; get; }

		[JsonProperty("RefundType")]
		public string RefundType { set; get; }

		[JsonProperty("BankName")]
		public string BankName { set; get; }

		[JsonProperty("IBAN")]
		public string IBAN { set; get; }
	}
}
