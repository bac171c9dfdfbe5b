/*
 * Each constant equals a Client entity property name through nameof, so renaming the property
 * renames the column string too.
 */
namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names of table Client.
    /// </summary>
    public static class Client
    {
        public const string IsEligible = nameof(Database.Models.Client.IsEligible);
        public const string PasswordResetToken = nameof(Database.Models.Client.PasswordResetToken);
        public const string PasswordResetTokenExpiration = nameof(Database.Models.Client.PasswordResetTokenExpiration);
    }
}
