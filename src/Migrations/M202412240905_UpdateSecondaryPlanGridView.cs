/*
 * Rebuilds the SecondaryPlanGridView SQL view from the definition held in SecondaryPlanSql, using
 * the shared view helper.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412240905)]
    public class M202412240905_UpdateSecondaryPlanGridView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView(
            viewName: "SecondaryPlanGridView",
            viewSql: SecondaryPlanSql.SecondaryPlanGridViewSql));
        }

        public override void Down()
        {
            // Down only drops the view and does not rebuild it with any other SQL.
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
