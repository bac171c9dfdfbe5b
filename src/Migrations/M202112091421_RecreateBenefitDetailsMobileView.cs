/*
 * Runs the SQL that BenefitSql.BenefitOfferSqlFunction builds for the name BenefitOfferMobileView.
 * Down is empty, so reverting leaves that object in place.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112091421, TransactionBehavior.None)]
    public class M202112091421_RecreateBenefitDetailsMobileView : Migration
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
