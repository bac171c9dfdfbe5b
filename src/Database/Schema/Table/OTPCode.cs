/*
 * Each constant comes from nameof on an OTPCode entity property, so the strings follow renames.
 */
namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names of table OTPCode.
    /// </summary>
    public static class OTPCode
    {
        public const string Email = nameof(Database.Models.OTPCode.Email);
        public const string PhoneNumber = nameof(Database.Models.OTPCode.PhoneNumber);
        public const string Type = nameof(Database.Models.OTPCode.Type);
    }
}
