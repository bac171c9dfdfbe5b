/*
 * Adds IsRecommendedPlan and IsNewPlan flags to PrimaryPlan, each defaulting to false for new
 * inserts, while SetExistingRowsTo(false) writes false into the rows already present. Down removes
 * both columns again.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412151550)]
    public class M202412151550_AddFieldsToPrimaryPlans : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("IsRecommendedPlan").AsBoolean().WithDefaultValue(false).SetExistingRowsTo(false)
                .AddColumn("IsNewPlan").AsBoolean().WithDefaultValue(false).SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("IsRecommendedPlan").FromTable("PrimaryPlan");
            Delete.Column("IsNewPlan").FromTable("PrimaryPlan");
        }
    }
}
