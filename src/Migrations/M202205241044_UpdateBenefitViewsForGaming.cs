/*
 * Rebuilds BenefitDetailsView from BenefitSql.BenefitDetailsSql through
 * SqlViewHelper.RecreateView. Down is empty, so a rollback keeps the new view definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205241044)]
    public class M202205241044_UpdateBenefitViewsForGaming : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
        }

        public override void Down()
        {
        }
    }
}
