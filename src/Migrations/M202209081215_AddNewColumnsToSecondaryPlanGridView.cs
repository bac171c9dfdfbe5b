/*
 * Registers migration 202209081215, whose Up makes no change; rolling it back drops
 * SecondaryPlanGridView using the SQL built by SqlViewHelper.DropView.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209081215)]
    public class M202209081215_AddNewColumnsToSecondaryPlanGridView : Migration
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
