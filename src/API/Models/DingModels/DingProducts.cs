/*
 * Ding product list response: the items plus the inherited result code and errors.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class DingProducts : BaseResponse
    {
        public List<Item> Items { get; set; }
    }
}
