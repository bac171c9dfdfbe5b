/*
 * Guest contact form with five required fields; data annotations also check the email's format.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ContactUsModels.Requests
{
    public class CreateContactUsRequest
    {
        [Required]
        public string GuestName { get; set; }
        [Required]
        [EmailAddress]
        public string EmailAddress { get; set; }
        [Required]
        public string PhoneNumber { get; set; }
        [Required]
        public string Subject { get; set; }
        [Required]
        public string Query { get; set; }
        /// <summary>
        /// Checks only that all five fields are non-blank, so a Subject of spaces fails. It does
        /// not check the email format.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(GuestName) &&
                !string.IsNullOrWhiteSpace(EmailAddress) &&
                !string.IsNullOrWhiteSpace(PhoneNumber) &&
                !string.IsNullOrWhiteSpace(Subject) &&
                !string.IsNullOrWhiteSpace(Query);
        }
    }
}
