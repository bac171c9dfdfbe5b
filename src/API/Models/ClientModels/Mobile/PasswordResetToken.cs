/*
 * Password reset token value with its expiry, both required. The expiry uses DateTimeJsonConverter
 * and is declared as an integer in the generated schema.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class PasswordResetToken
    {
        [Required]
        public string TokenValue { get; set; }

        [Required]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ExpirationDate { get; set; }
    }
}
