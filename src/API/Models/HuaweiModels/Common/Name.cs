/*
 * Person name split into first, middle and last parts.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class Name
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }
}
