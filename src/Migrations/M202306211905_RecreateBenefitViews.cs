/*
 * Runs the BenefitRedeemedDetails view SQL and the BenefitGuestOfferMobileView function SQL from
 * BenefitSql again. Down is empty, so rollback leaves both objects unchanged.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306211905)]
    public class M202306211905_RecreateBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitRedeemedDetails", BenefitSql.RedeemedBenefitDetailsSql));
            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
        }
        public override void Down()
        {
        }
    }
}
