/*
 * Plain member contact record: names, nationality, email and contact number, all strings with no
 * validation.
 */
namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class MemberDTO
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Nationality { get; set; }
        public string Email { get; set; }
        public string ContactNumber { get; set; }
    }
}
