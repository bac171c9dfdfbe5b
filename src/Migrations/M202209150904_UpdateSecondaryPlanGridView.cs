/*
 * Rebuilds SecondaryPlanGridView from SecondaryPlanSql.SecondaryPlanGridViewSql. Migration numbers
 * run in ascending order, so HasDiscount and OldPrice already exist when this view SQL runs. Down
 * drops the view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209150904)]
    public class M202209150904_UpdateSecondaryPlanGridView : Migration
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
