/*
 * Exposes a session token's start and expiry times, and the token itself as ApiKey only when
 * asked. A null token leaves all three properties null. Expires is written through the same
 * converter as Started, and the schema describes both dates as integers.
 */
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using System;
using NJsonSchema;
using NJsonSchema.Annotations;
using Newtonsoft.Json;
using System.Text.Json;

namespace TorroRex.Entities.API.Models.Auth.Open
{
    public class ApiKeyModel
    {
        public ApiKeyModel()
        {
        }

        public ApiKeyModel(SessionToken sessionToken, bool exposeKey = false)
        {
            // With the default exposeKey of false, ApiKey stays null and the key value is not
            // returned.
            if (exposeKey)
            {
                ApiKey = sessionToken?.Token;
            }
            Started = sessionToken?.Started;
            Expires = sessionToken?.Expires;
        }

        public string ApiKey { get; set; }

        /// <summary>
        /// These attributes come from Newtonsoft.Json, so the dates go out as Unix seconds.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? Started { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? Expires { get; set; }
    }
}
