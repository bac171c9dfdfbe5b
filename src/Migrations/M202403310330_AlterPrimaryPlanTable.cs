/*
 * Adds a required IsRealHybrid flag to PrimaryPlan. The false default lets a NOT NULL column be
 * added to rows that already exist. Down drops it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202403310330)]
    public class M202403310330_AlterPrimaryPlanTable: Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("IsRealHybrid").AsBoolean().NotNullable().WithDefaultValue(false);
        }

        public override void Down()
        {
            Delete.Column("IsRealHybrid").FromTable("PrimaryPlan");
        }
    }
}
