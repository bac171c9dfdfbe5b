/*
 * Returns a session token, its expiry and the owning client id to the mobile app. Expires is
 * written by DateTimeJsonConverter, and the generated schema describes it as an integer.
 */
using System;
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class TokenMobile
    {
        public int Id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string AuthToken { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? Expires { get; set; }

        public TokenMobile()
        {

        }
        public TokenMobile(SessionToken token)
        {
            AuthToken = token?.Token;
            Expires = token?.Expires;
            // ClientId must have a value, because .Value throws InvalidOperationException when it
            // is null.
            Id = token.ClientId.Value;
        }
    }
}
