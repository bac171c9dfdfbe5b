/*
 * Recreates SecondaryPlanTagView from its shared SQL text.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210012055)]
    public class M202210012055_UpdateSecondaryPlanTagView : Migration
    {
        public override void Down()
        {
            // Down drops the view outright and does not restore any earlier definition.
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanTagView"));
        }

        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanTagView",SecondaryPlanTagSql.SecondaryPlanTagGridViewSql));
        }
    }
}
