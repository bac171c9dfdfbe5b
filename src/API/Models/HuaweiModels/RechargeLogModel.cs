/*
 * Recharge-log query; the time period and paging info are required, and the phone number is not.
 */
using TorroRex.Entities.API.Models.HuaweiModels.Common;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeLogModel
    {
        public string PhoneNumber { get; set; }

        [Required]
        public HuaweiTimePeriod TimePeriod { get; set; }

        [Required]
        public HuaweiPagingInfo PagingInfo { get; set; }
    }
}
