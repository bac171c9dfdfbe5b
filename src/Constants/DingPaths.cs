/*
 * Relative paths for the Ding endpoints, each starting with "api/V1/" and having no leading slash.
 * With a Uri base address, the base needs a trailing slash for its path to be kept when one of
 * these is joined to it.
 */
using System.Linq;

namespace TorroRex.Entities.Constants
{
    public static class DingPaths
    {
        public const string Product = "api/V1/GetProducts";
        public const string Lookup = "api/V1/GetAccountLookup";
        public const string Providers = "api/V1/GetProviders";
        public const string CreateTransaction = "api/V1/SendTransfer";
        public const string Regions = "api/V1/GetRegions";
        public const string ProductDescriptions = "api/V1/GetProductDescriptions";
    }
}
