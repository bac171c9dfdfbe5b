/*
 * One claim of a back-office user, stored as a claim type plus a string value and tied to its user
 * by UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// One back-office permission of a user; table UserClaim.
    /// </summary>
    public class UserClaim : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// A plain id with no navigation property, so loading the user takes a separate query.
        /// </summary>
        public int UserId { get; set; }
        public string Value { get; set; }
        public AdminClaimType ClaimType { get; set; }
    }
}
