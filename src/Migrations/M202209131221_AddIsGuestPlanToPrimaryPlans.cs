/*
 * Adds an IsGuestPlan boolean to PrimaryPlan. New rows default to false, and existing rows are set
 * to false.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209131221)]
    public class M202209131221_AddIsGuestPlanToPrimaryPlans : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan").AddColumn("IsGuestPlan").AsBoolean().WithDefaultValue(false).SetExistingRowsTo(false);

        }

        public override void Down()
        {
        }
    }
}
