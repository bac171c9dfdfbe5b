/*
 * Recharge request that also requires a voucher PIN.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeVoucherModel : BaseRechargeModel
    {
        [Required]
        public string PIN { get; set; }
    }
}
