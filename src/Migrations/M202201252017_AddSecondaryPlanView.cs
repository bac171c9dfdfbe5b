/*
 * Adds an ascending composite index on PlanId then TagId to AssignedSecondaryPlanTag, serving
 * lookups by plan or by plan and tag; Down drops it again.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201252017, TransactionBehavior.Default)]
    public class M202201252017_AddSecondaryPlanView : Migration
    {
        public override void Up()
        {
            Create.Index("IX_AssignedSecondaryPlanTag")
                .OnTable("AssignedSecondaryPlanTag")
                .OnColumn("PlanId").Ascending()
                .OnColumn("TagId").Ascending();
        }
        public override void Down()
        {
            Delete.Index("IX_AssignedSecondaryPlanTag").OnTable("AssignedSecondaryPlanTag");
        }
    }
}
