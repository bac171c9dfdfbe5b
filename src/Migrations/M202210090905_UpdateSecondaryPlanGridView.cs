/*
 * Rebuilds the SecondaryPlanGridView database view from the SQL text in SecondaryPlanSql on
 * upgrade, and drops that view on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210090905)]
    public class M202210090905_UpdateSecondaryPlanGridView : Migration
    {
        public override void Up()
        {

            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanGridView", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }

        public override void Down()
        {
            // Rollback removes the view entirely rather than restoring an earlier definition.
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
