/*
 * Adds optional date bounds to the standard web parameters; both start null.
 */
namespace TorroRex.Entities.API.WebParams.Base
{
    public class ExtendedWebParameters : WebParameters
    {
        public long? DateFrom { get; set; }
        public long? DateTo { get; set; }
    }
}
