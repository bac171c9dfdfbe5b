/*
 * Runs the SqlViewHelper.RecreateView script for SecondaryPlanGridView with the definition from
 * SecondaryPlanSql on upgrade.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212211206, TransactionBehavior.None)]
    public class M202212211206_UpdateSecondaryPlanGridView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanGridView", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }

        public override void Down()
        {
            // Rollback executes the DropView script for the same view instead of restoring an
            // earlier definition.
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
