/*
 * Runs the script that BenefitSql.BenefitOfferSqlFunction builds for the name
 * BenefitOfferMobileView. Down does nothing, so a rollback past this version keeps whatever that
 * script created.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205091259)]
    public class M202205091259_RecreateBenefitsViewsV3 : Migration
    {
        public override void Up()
        {
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        public override void Down()
        {
        }
    }
}
