/*
 * Describes one administrator for viewing and editing. It is built from a User and that user's
 * claims, validated through annotations, and rewritten in place by CleanDetails.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.API.Models.UserModels
{
    public class AdministratorDetailView
    {
        public int Id { get; set; }
        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// [Required] applies only where DataAnnotations validation runs. Status and IsApiUser use
        /// Json.NET's Required.Always instead, so a body lacking them fails at deserialization.
        /// </summary>
        [Required]
        public string Email { get; set; }

        [Required]
        public string PhoneNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ActiveStatus Status { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsApiUser { get; set; }

        /// <summary>
        /// In FromUserAndClaims this is a deferred Select over the claims. It is re-evaluated each
        /// time it is enumerated and reflects the claims sequence at that moment.
        /// </summary>
        public IEnumerable<AdminClaimType> Permissions { get; set; }
        
        public AdministratorDetailView()
        {
        }

        public static AdministratorDetailView FromUserAndClaims(User user, IEnumerable<UserClaim> claims)
        {
            return new AdministratorDetailView
            {
                Id = user.Id,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Email = user.Email,
                PhoneNumber = user.PhoneNumber,
                Status = user.Status,
                Permissions = claims.Select(x => x.ClaimType),
                IsApiUser = user.IsApiUser
            };
        }

        /// <summary>
        /// Overwrites fields in place. FirstName and LastName go through StripNonAlphaNumeric,
        /// PhoneNumber goes through StripNonNumeric, and Email is left untouched.
        /// </summary>
        public void CleanDetails()
        {
            FirstName = FirstName.StripNonAlphaNumeric();
            LastName = LastName.StripNonAlphaNumeric();
            PhoneNumber = PhoneNumber.StripNonNumeric();
        }
    }
}
