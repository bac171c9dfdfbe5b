/*
 * Holds the SQL text listing users for an administrator grid.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public static class UserSql
    {
        private const string USER = "dbo_user";
        /// <summary>
        /// A NULL FirstName makes FirstName + ' ' NULL, which CONCAT treats as empty, leaving just
        /// LastName.
        /// </summary>
        public static string AdministratorGridViewSql = $@"
SELECT
    {USER}.Id,
    {USER}.PhoneNumber,
    {USER}.Email,
    CONCAT({USER}.FirstName + ' ', {USER}.LastName) AS FullName,
    {USER}.Status,
    {USER}.IsApiUser
FROM
    [User] {USER}
";
    }
}
