/*
 * Rebuilds SecondaryPlanGridView from SecondaryPlanSql.SecondaryPlanGridViewSql using SQL built by
 * SqlViewHelper on upgrade; rollback drops the view by name and rebuilds no earlier definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305230905)]
    public class M202305230905_UpdateSecondaryPlanGridView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanGridView", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }
        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
