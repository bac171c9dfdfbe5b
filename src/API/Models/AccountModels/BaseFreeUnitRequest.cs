/*
 * Shared input for creating and updating free units: type, English and Arabic names, a division
 * value, a measure unit id, unlimited flags, and separate order numbers for postpaid, prepaid, MBB
 * and guest. TypeName is the only field with no required check.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.AccountModels
{
    public abstract class BaseFreeUnitRequest
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string NameEN { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string NameAR { get; set; }

        /// <summary>
        /// Value-type fields use Json.NET's Required.Always, so a body that omits one fails
        /// deserialization. A data-annotation Required could not catch that, because an int or bool
        /// always holds a value.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long Division { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int MeasureUnitId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsUnlimited { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsUnlimitedExpirationDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PostpaidOrder { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PrepaidOrder { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int MBBOrder { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int GuestOrder { get; set; }
    }
}
