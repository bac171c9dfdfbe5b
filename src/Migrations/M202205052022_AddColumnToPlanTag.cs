/*
 * Adds a non-nullable IsPackage flag to PlanTag and rebuilds SecondaryPlanGridView from
 * SecondaryPlanSql once the column exists; Down drops the column and the view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205052022)]
    public class M202205052022_AddColumnToPlanTag : Migration
    {
        public override void Up()
        {
            // Existing tags become false, but no default is declared, so later inserts must supply
            // a value.
            Alter.Table("PlanTag").AddColumn("IsPackage").AsBoolean().NotNullable().SetExistingRowsTo(false);
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanGridView", SecondaryPlanSql.SecondaryPlanGridViewSql));
        }

        public override void Down()
        {
            Delete.Column("IsPackage").FromTable("PlanTag");
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanGridView"));
        }
    }
}
