/*
 * Back-office user entity holding the shared key and audit columns, a name, contact details, a
 * password, a reset token and an API-user flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A back-office user (administrator or API user); table User.
    /// </summary>
    public class User : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// By default, MigrationExtensions gives AddedBy and ModifiedBy a foreign key to table
        /// User, so these ids point back at other rows of this same table.
        /// </summary>
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public ActiveStatus Status { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string PasswordResetToken { get; set; }
        public DateTime? PasswordResetTokenExpiration { get; set; }
        /// <summary>
        /// Nullable, so a row can hold no confirmation state at all, which is distinct from false.
        /// </summary>
        public bool? EmailConfirmed { get; set; }
        public string Password { get; set; }
        public bool IsApiUser { get; set; }
    }
}
