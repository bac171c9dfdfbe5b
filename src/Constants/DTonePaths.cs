/*
 * Relative request paths for the DTone endpoints. Confirm is a bare segment with no version
 * prefix, unlike the other paths.
 */
using System.Linq;

namespace TorroRex.Entities.Constants
{
    public static class DTonePaths
    {
        public const string Product = "v1/products";
        public const string Lookup = "v1/lookup/mobile-number";
        public const string CreateTransaction = "v1/async/transactions";
        public const string Confirm = "confirm";
    }
}
