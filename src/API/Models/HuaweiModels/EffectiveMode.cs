/*
 * Default effective mode attached to each supplementary offering in CreateSaleOrderRequest.
 */
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class EffectiveMode
    {
        public string Mode { get; set; } = "0";
        /// <summary>
        /// Stamped in UTC as yyyyMMddHHmmss when each instance is created.
        /// </summary>
        public string EffectiveDate { get; set; } = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
    }
}
