/*
 * Rebuilds three benefit views from SQL held in BenefitSql, then runs two more SQL scripts that
 * BenefitSql builds from a given name, in the order shown. Rollback drops the three views.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211131319)]
    public class M202211131319_UpdateBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsMobileView", BenefitSql.BenefitDetailsMobileSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
            // Unlike the calls above, these pass only a name and run the SQL text BenefitSql
            // returns for it, without SqlViewHelper.
            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsMobileView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitGridView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsView"));
        }
    }
}
