/*
 * Rebuilds BenefitDetailsMobileView from BenefitSql.BenefitDetailsMobileSql through
 * SqlViewHelper.RecreateView; Down drops the view rather than putting back an earlier definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205061152)]
    public class M202205061152_RecreateBenefitDetailsMobileView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsMobileView", BenefitSql.BenefitDetailsMobileSql));
        }
        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsMobileView"));
        }
    }
}
