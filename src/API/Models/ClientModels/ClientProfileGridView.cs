/*
 * Wide client profile row implementing IEntity. It combines names in English and Arabic,
 * nationality fields, status, credentials, SIM and phone data, recent order ids and a commitment
 * id.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.ClientModels
{
	public class ClientProfileGridView : IEntity
	{
		public int Id { get; set; }
		/// <summary>
		/// The nationality appears three ways with different types: nullable int, required int, and
		/// string. Code that changes one must decide which of these it reads.
		/// </summary>
		public int? Nationality { get; set; }
		public int SematiNationalityId { get; set; }
		public string NationalityId { get; set; }
		public string NationalityNameEN { get; set; }
		public string NationalityNameAR { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string FirstNameAR { get; set; }
		public string LastNameAR { get; set; }
		public DateTime? BirthDate { get; set; }
		public string Email { get; set; }
		public Gender? Gender { get; set; }
		public ClientStatus Status { get; set; }
		public DateTime RegistrationDate { get; set; }
		public bool AreInterestsSelected { get; set; }
		public string CommunicationEmail { get; set; }
		public string Password { get; set; }
		/// <summary>
		/// SimType is nullable, so a client without that value reads as null rather than the enum's
		/// first member.
		/// </summary>
		public SimType? ClientMsisdnSimType { get; set; }
		public string RdbPhoneNumber { get; set; }
		public string PhoneNumber { get; set; }
		/// <summary>
		/// These order ids are nullable, so check HasValue before using them as keys.
		/// </summary>
		public int? LatestInactiveExtraSimOrderId { get; set; }
		public int? LastSimReplacementOrderId { get; set; }
		public int? LatestSIMOrder { get; set; }
		public string SecurityPINLastTwoDigits { get; set; }
		public int? CommitmentId { get; set; }
	}
}
