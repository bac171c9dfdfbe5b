/*
 * Rebuilds BenefitDetailsMobileView and then reruns the BenefitOfferMobileView function script.
 * Both take their SQL from BenefitSql, and Down is empty.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205121225)]
    public class M202205121225_UpdateBenefitsViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsMobileView", BenefitSql.BenefitDetailsMobileSql));

            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        public override void Down()
        {
        }
    }
}
