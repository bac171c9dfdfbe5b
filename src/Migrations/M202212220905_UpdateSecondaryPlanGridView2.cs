/*
 * Executes the same RecreateView call for SecondaryPlanGridView as migration 202212211206, under a
 * later version; Down is empty, so rollback leaves the view unchanged.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212220905, TransactionBehavior.None)]
    public class M202212220905_UpdateSecondaryPlanGridView2 : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanGridView", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }

        public override void Down()
        {
        }
    }
}
