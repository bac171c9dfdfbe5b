/*
 * Paging totals: item count and page count, plus a generic variant that also carries the data
 * items.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.Base
{
    public class TotalsBase
    {
        public int Count { get; set; }
        public int PageCount { get; set; }
    }

    public class TotalsBase<T>
    {
        public int Count { get; set; }
        public int PageCount { get; set; }

        public IEnumerable<T> Data { get; set; }
    }
}
