/*
 * Carries one Name string, with no filter attributes, for mobile nationality.
 */
namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileNationalityParameters
    {
        public string Name { get; set; }
    }
}
