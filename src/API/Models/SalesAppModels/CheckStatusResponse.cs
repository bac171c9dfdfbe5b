/*
 * Carries a single lowercase status string, bound to JSON by its property name.
 */
namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class CheckStatusResponse
    {
        public string status { get; set; }
    }
}
