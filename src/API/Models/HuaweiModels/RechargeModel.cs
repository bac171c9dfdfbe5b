/*
 * Recharge request that adds a required order id; serializers that honour IgnoreDataMember skip
 * Amount.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeModel : BaseRechargeModel
    {
        [IgnoreDataMember]
        public long Amount { get; set; }
        [Required]
        public string AssociatedOrderId { get; set; }
    }
}
