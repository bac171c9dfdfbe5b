using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.Base
{
    /// <summary>
    /// Response that carries a list of items; derived responses add their own fields beside it.
    /// </summary>
    public class BaseListResponse<T>
    {
        public IEnumerable<T> Items { get; set; }

        public BaseListResponse()
        {
        }

        public BaseListResponse(IEnumerable<T> items)
        {
            Items = items;
        }
    }
}
