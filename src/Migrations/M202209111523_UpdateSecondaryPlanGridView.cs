/*
 * Registers migration 202209111523, whose Up makes no change; rolling it back drops
 * SecondaryPlanGridView through SqlViewHelper.DropView.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209111523)]
    public class M202209111523_UpdateSecondaryPlanGridView : Migration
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
