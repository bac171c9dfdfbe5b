/*
 * Creates the database function BenefitGuestOfferMobileView from the script that
 * BenefitSql.BenefitGuestOfferSqlFunction builds.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205161644)]
    public class M202205161644_AddHasGameToBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
        }

        /// <summary>
        /// Object_ID with type N'IF' matches an inline table-valued function, so the drop runs only
        /// when such a function exists under that name, and otherwise the rollback does nothing.
        /// </summary>
        public override void Down()
        {
            //revert changes
            Execute.Sql("IF Object_ID('dbo.BenefitGuestOfferMobileView', N'IF') IS NOT NULL DROP FUNCTION dbo.BenefitGuestOfferMobileView");

        }
    }
}
