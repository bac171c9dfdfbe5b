/*
 * Holds raw SQL text: a grid query over game configurations, and a builder that produces a
 * per-client inline table function joining game payments to benefits.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class BenefitGameSql
    {
        /// <summary>
        /// These alias names match the table aliases written into the SQL strings below.
        /// </summary>
        private const string GAME_CONFIGURATION = "game_configuration";
        private const string GAME_PAYMENT = "game_payment";
        private const string CLIENT = "client";
        private const string USER1 = "user1";
        private const string USER2 = "user2";
        private const string BENEFIT = "benefit";

        /// <summary>
        /// The left joins keep configurations whose AddedBy or ModifiedBy has no matching User row;
        /// in that case the email column comes back null.
        /// </summary>
        public static string BenefitGameGridViewSql = @"
SELECT
    game_configuration.Id AS Id,
    user1.Email AS AddedBy,
    game_configuration.AddedDate AS AddedDate,
    user2.Email AS ModifiedBy,
    game_configuration.ModifiedDate AS ModifiedDate,
    game_configuration.Configuration AS Configuration,
    game_configuration.Name AS Name
FROM
    [GameConfiguration] game_configuration
LEFT JOIN [User] user1 ON user1.Id = game_configuration.AddedBy
LEFT JOIN [User] user2 ON user2.Id = game_configuration.ModifiedBy
";

        public static string GamePaymentWithBenefitSqlFunction(string functionName)
        {
            // GO is a batch separator read by client tools rather than by T-SQL, so the script
            // must be split on it before execution, because CREATE FUNCTION has to start its own
            // batch. Only payments whose GameId matches a Benefit's GameConfigurationId are
            // returned, one row for each matching benefit.
            return $@"
IF Object_ID('dbo.{functionName}', N'IF') IS NOT NULL
    DROP FUNCTION {functionName}

GO

CREATE FUNCTION {functionName} (@clientId int)
RETURNS TABLE  
AS  
RETURN  
(
    SELECT
        benefit.Id AS BenefitId,
        game_payment.TransactionId as TransactionId,
        game_payment.AddedDate as Timestamp,
        game_payment.Amount as Amount,
        game_payment.Status as Status,
        game_payment.Message as Message
    FROM
    [GamePayment] as game_payment
    INNER JOIN [Benefit] benefit ON benefit.GameConfigurationId = game_payment.GameId
    WHERE game_payment.ClientId = @clientId

);";
        }
    }
}
