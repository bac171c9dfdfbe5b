using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Contact details: an email, a structured Name and a ContactType value.
    /// </summary>
    public class Contact
    {
        public string Email { get; set; }
        public Name Name { get; set; }
        public ContactType ContactType { get; set; }
    }
}
