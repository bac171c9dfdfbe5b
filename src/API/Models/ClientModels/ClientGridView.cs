/*
 * Flat client row keyed on Id. It holds a combined FullName next to separate first and last names,
 * and an ActivePhoneNumber next to PhoneNumber. ClientXlsModel and BasicProfileData read from it.
 */
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientGridView
    {
        [Key]
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime RegistrationDate { get; set; }
        public Gender Gender { get; set; }
        public bool IsActive { get; set; }
        public string ActivePhoneNumber { get; set; }
        public ClientStatus Status { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
	}
}
