/*
 * Registers migration 202209141546, whose Up makes no change; rolling it back drops
 * SecondaryPlanGridView through SqlViewHelper.DropView.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209141546)]
    public class M202209141546_UpdateSecondaryPlanGridView : Migration
    {
        public override void Up()
        {
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
