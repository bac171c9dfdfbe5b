/*
 * Carries an admin session's token type and its granted admin claim types. The claims constructor
 * fixes Type to Admin and maps each UserClaim to its ClaimType.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.Auth
{
    public class AdminClaimModel
    {
        public SessionTokenType Type { get; set; }
        public IEnumerable<AdminClaimType> Permissions { get; set; }

        public AdminClaimModel()
        {
        }

        public AdminClaimModel(IEnumerable<UserClaim> claims)
        {
            Type = SessionTokenType.Admin;
            // Select is lazy, so the claims sequence is read again each time Permissions is
            // enumerated.
            Permissions = claims.Select(x => x.ClaimType);
        }
    }
}
