/*
 * Reruns the BenefitOfferMobileView script from BenefitSql; Down is empty, so rolling back leaves
 * the rerun result in place.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203211808)]
    public class M202203211808_FixBenefitRemaininingQuantity : Migration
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
