/*
 * Adds a Sorting integer to PlanTag, then rebuilds PlanCategoryTagView and SecondaryPlanTagView
 * from the SQL held in PlanCategoryTagSql and SecondaryPlanTagSql. Down removes the column and
 * drops both views.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209121430)]
    public class M202209121430_AddSortingToPlanTag : Migration
    {
        public override void Up()
        {
            // NotNullable needs a value in every row, so old rows are set to 0 and new rows
            // default to 0.
            Alter.Table("PlanTag").AddColumn("Sorting").AsInt32().NotNullable().WithDefaultValue(0).SetExistingRowsTo(0);


            // Runs after the column is added, so the rebuilt view SQL finds Sorting in PlanTag.
            Execute.Sql(SqlViewHelper.RecreateView("PlanCategoryTagView", PlanCategoryTagSql.PlanCategoryTagGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("SecondaryPlanTagView", SecondaryPlanTagSql.SecondaryPlanTagGridViewSql));

        }

        public override void Down()
        {
            Delete.Column("Sorting").FromTable("PlanTag");

            Execute.Sql(SqlViewHelper.DropView("PlanCategoryTagView"));
            Execute.Sql(SqlViewHelper.DropView("SecondaryPlanTagView"));

        }
    }
}
