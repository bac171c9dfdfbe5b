/*
 * Base of a sale order request: an optional order Id and a list of ICCID strings.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.Base
{
    public class BaseCreateSaleOrderRequest
    {
        public int? OrderId { get; set; }
        public List<string> ICCID { get; set; }
    }
}
