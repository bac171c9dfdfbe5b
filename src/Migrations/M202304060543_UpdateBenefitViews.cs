/*
 * Rebuilds the BenefitGuestOfferMobileView SQL function from BenefitSql on upgrade, and removes it
 * on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202304060543)]
    public class M202304060543_UpdateBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
        }
        public override void Down()
        {
            // The OBJECT_ID check with type N'IF', an inline table-valued function, means the drop
            // is skipped when no such function exists.
            Execute.Sql("IF Object_ID('dbo.BenefitGuestOfferMobileView', N'IF') IS NOT NULL DROP FUNCTION dbo.BenefitGuestOfferMobileView");
        }
    }
}
