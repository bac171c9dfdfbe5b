/*
 * Builds a person's contact details from an identity lookup result and the client record, picking
 * the name fields by language. Email prefers the client's communication email and falls back to
 * the account email. A second constructor takes the border number and names from fixed literals
 * instead of a lookup result, and keeps the same email and phone logic.
 */
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.Semati.IndividualService;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    public class PersonInfoDTO
    {
        [Required]
        public string BorderNumber { get; set; }

        [Required]
        public string FirstName { get; set; }

        [Required]
        public string LastName { get; set; }

        [Required]
        public string Email { get; set; }

        [Required]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// A null person leaves every field null. The client is read without a check, so a null
        /// client throws once person is non-null.
        /// </summary>
        public PersonInfoDTO(PersonResponseModel person, Client client, ServiceLanguage language)
        {
            if (person == null)
            {
                return;
            }

            BorderNumber = person.BorderNumber?.Trim();
            // A communication email that is empty or only whitespace falls back to client.Email.
            Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email;
            PhoneNumber = client.PhoneNumber;

            // Only AR picks the First and Family fields; any other language uses TrFirst and
            // TrFamily.
            if (language == ServiceLanguage.AR)
            {
                LastName = person.Family?.Trim();
                FirstName = person.First?.Trim();
            }
            else
            {
                LastName = person.TrFamily?.Trim();
                FirstName = person.TrFirst?.Trim();
            }
        }

        public PersonInfoDTO(bool fake, Client client, ServiceLanguage language)
        {
            BorderNumber = "BORDER21342";
            Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email;
            PhoneNumber = client.PhoneNumber;

            // Follows the same language rule as above: AR selects one pair of literals and any
            // other value the other.
            if (language == ServiceLanguage.AR)
            {
                LastName = "الدولي";
                FirstName = "انترنيت";
            }
            else
            {
                LastName = "Lincoln";
                FirstName = "Leeroy";
            }
        }
    }
}
