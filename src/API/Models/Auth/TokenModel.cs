/*
 * Returns a session token's value and expiry. The SessionToken constructor copies only those two,
 * so Id stays 0.
 */
using TorroRex.Entities.Database.Models;
using System;

namespace TorroRex.Entities.API.Models.Auth
{
    public class TokenModel
    {
        public int Id { get; set; }
        public string Token { get; set; }
        public DateTime? Expires { get; set; }

        public TokenModel() { }

        public TokenModel(SessionToken token)
        {
            // Unlike ApiKeyModel, this reads token without a null check.
            Token = token.Token;
            Expires = token.Expires;
        }
    }
}
