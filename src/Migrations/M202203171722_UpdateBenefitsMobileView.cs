/*
 * Reruns the BenefitOfferMobileView script from BenefitSql; Down runs the identical script, so a
 * rollback leaves the object as the current BenefitSql defines it.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203171722)]
    public class M202203171722_UpdateBenefitsMobileView : Migration
    {
        public override void Up()
        {
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        public override void Down()
        {
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }
    }
}
