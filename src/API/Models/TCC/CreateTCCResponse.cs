/*
 * Result of a create call: a numeric code, a description, and the Tcn that MobileCreateTCCDTO
 * copies into Id.
 */
namespace TorroRex.Entities.API.Models.TCC
{
    public class CreateTCCResponse
    {
        public int    Code        { get; set; }
        public string Description { get; set; }
        public string Tcn         { get; set; }
    }
}
