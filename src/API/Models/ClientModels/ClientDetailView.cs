/*
 * Client detail shape built by FromClient from a database Client. Names are joined separately for
 * English and Arabic. The dates are written through DateTimeJsonConverter, while the schema
 * declares them as integers.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using System;

namespace TorroRex.Entities.API.Models.ClientModels
{
	public class ClientDetailView
	{
		public int Id { get; set; }
		public string FullNameEN { get; set; }
		public string FullNameAR { get; set; }
		public string Email { get; set; }

		[JsonConverter(typeof(DateTimeJsonConverter))]
		[JsonSchema(JsonObjectType.Integer)]
		public DateTime? BirthDate { get; set; }
		public string PhoneNumber { get; set; }

		[JsonConverter(typeof(DateTimeJsonConverter))]
		[JsonSchema(JsonObjectType.Integer)]
		public DateTime RegistrationDate { get; set; }

		public static ClientDetailView FromClient(Client client)
		{
			// A null client gives a null view rather than an empty one, so callers must check the
			// result.
			if (client == null) return null;

			// Names join first and last with one space, so a missing part leaves a stray space
			// (two nulls give " "). Email uses CommunicationEmail unless it is null, empty or
			// whitespace, and falls back to Email otherwise.
			return new ClientDetailView
			{
				Id = client.Id,
				FullNameEN = $"{client.FirstName} {client.LastName}",
				FullNameAR = $"{client.FirstNameAR} {client.LastNameAR}",
				Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email,
				BirthDate = client.BirthDate,
				PhoneNumber = client.PhoneNumber,
				RegistrationDate = client.RegistrationDate
			};
		}
	}
}
