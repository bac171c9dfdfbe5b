/*
 * Status message whose lower-case type, action and payload string properties match their JSON
 * names.
 */
namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class HyperPayStatusRequest
    {
        public string type { get; set; }
        public string action { get; set; }
        public string payload { get; set; }
    }

}
