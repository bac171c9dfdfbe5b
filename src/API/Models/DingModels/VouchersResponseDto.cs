/*
 * Wraps a list of Voucher entries as a single response.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
   public class VouchersResponseDto
    {
        public List<Voucher> voucherList { get; set; }
    }
}
