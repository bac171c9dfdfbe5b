/*
 * Gives a user's profile as full name, phone and email.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.UserModels
{
    public class UserProfileDetailsView
    {
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public UserProfileDetailsView(User user)
        {
            // The two names are joined with one space. A null part counts as empty in string
            // concatenation, so a missing last name leaves a trailing space.
            FullName = user.FirstName + " " + user.LastName;
            Phone = user.PhoneNumber;
            Email = user.Email;
        }
    }
}
