/*
 * Result of a free-unit balance adjustment: the account and its amounts before and after,
 * converted from giga-cents to giga-coins.
 */
using TorroRex.Entities.Database.Models.XMLResponses.ArServices;
using TorroRex.Entities.Extensions;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using Newtonsoft.Json;

    public class AdjustmentDTO
    {
        [Required]
        public string AccountId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal OldAmount { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal NewAmount { get; set; }

        public AdjustmentDTO()
        {

        }
        /// <summary>
        /// Returns early with a null account id and zero amounts when the message, its result or
        /// its free-unit adjustment block is missing. Callers therefore cannot tell a missing block
        /// apart from a real change from 0 to 0. Both amounts go through the same conversion, so
        /// old and new can be compared directly.
        /// </summary>
        public AdjustmentDTO(AdjustmentResultMsg resultMessage)
        {
            if (resultMessage == null || resultMessage.AdjustmentResult?.FreeUnitAdjustmentInfo == null)
            {
                return;
            }
            AccountId = resultMessage.AdjustmentResult.AcctKey;
            OldAmount = resultMessage.AdjustmentResult.FreeUnitAdjustmentInfo.OldAmt.GigaCentToGigaCoin();
            NewAmount = resultMessage.AdjustmentResult.FreeUnitAdjustmentInfo.NewAmt.GigaCentToGigaCoin();
        }
    }
}
