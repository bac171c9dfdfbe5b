/*
 * Adds an IsDataPlan boolean to PrimaryPlan. New rows default to false, and
 * SetExistingRowsTo(false) fills the rows that are already there.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209071211)]
    public class M202209071211_AddIsDataPlanToPrimaryPlans : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan").AddColumn("IsDataPlan").AsBoolean().WithDefaultValue(false).SetExistingRowsTo(false);
        }

        public override void Down()
        {
        }
    }
}
