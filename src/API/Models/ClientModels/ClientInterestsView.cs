/*
 * Keyed row pairing an interest's Id and EnglishName with one client's details. ClientXlsModel
 * builds export rows from it, and the mobile interest list compares its Id with interest ids to
 * mark selections.
 */
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientInterestsView
    {
        [Key]
        public int Id { get; set; }
		public string EnglishName { get; set; }
        public int ClientId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime RegistrationDate { get; set; }
        public Gender? Gender { get; set; }
    }
}
