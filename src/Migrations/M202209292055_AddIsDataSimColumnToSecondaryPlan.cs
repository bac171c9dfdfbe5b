/*
 * Recreates the view named SecondaryPlanSql from the secondary plan grid SQL text.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209292055)]
    public class M202209292055_AddIsDataSimColumnToSecondaryPlan : Migration
    {
        /// <summary>
        /// Down is empty, so a rollback leaves the view as Up built it.
        /// </summary>
        public override void Down()
        {
        }

        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanSql", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }
    }
}
