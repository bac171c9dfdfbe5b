/*
 * Activation settings whose defaults are filled in when an instance is created.
 */
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class ActiveMode
    {
        public string Mode { get; set; } = "A";
        
        /// <summary>
        /// Set from the current UTC time when the object is created, as a 14-digit timestamp with
        /// no separators.
        /// </summary>
        public string ActiveDate { get; set; } = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
    }
}
