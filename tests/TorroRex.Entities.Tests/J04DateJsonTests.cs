/*
 * Round-trips PasswordResetToken through Newtonsoft.Json. ExpirationDate must be written as a
 * Unix-seconds integer, read back as the same UTC instant, and stay null when it is null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Entities.API.Models.ClientModels.Mobile;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J4: a DTO date marked [JsonConverter(typeof(DateTimeJsonConverter))] travels as a Unix timestamp.
    public class J04DateJsonTests
    {
        [Fact]
        public void Date_is_written_as_unix_seconds_and_read_back_to_the_same_instant()
        {
            var token = new PasswordResetToken
            {
                TokenValue = "reset-1",
                ExpirationDate = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc)
            };

            var json = JsonConvert.SerializeObject(token);
            var read = JsonConvert.DeserializeObject<PasswordResetToken>(json);

            // The value must be a JSON integer, not a string. The chosen UTC instant is exactly
            // 1700000000 seconds after the epoch.
            Assert.Equal(JTokenType.Integer, JObject.Parse(json)["ExpirationDate"].Type);
            Assert.Equal(1700000000L, (long)JObject.Parse(json)["ExpirationDate"]);
            // Reading back gives Kind Utc, which the equality check on the next line relies on.
            Assert.Equal(DateTimeKind.Utc, read.ExpirationDate.Value.Kind);
            Assert.Equal(token.ExpirationDate, read.ExpirationDate);
            Assert.Null(JsonConvert.DeserializeObject<PasswordResetToken>(JsonConvert.SerializeObject(new PasswordResetToken())).ExpirationDate);
        }
    }
}
