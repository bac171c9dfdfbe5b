/*
 * Adds a nullable string column SecondaryPlanOfferingId to PrimaryPlan, leaving existing rows
 * null, and drops it again on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212251643, TransactionBehavior.None)]
    public class M202212251643_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            
            Alter.Table("PrimaryPlan")
                .AddColumn("SecondaryPlanOfferingId").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SecondaryPlanOfferingId").FromTable("PrimaryPlan");
        }
    }
}
