/*
 * Adds a non-null IsMultiSimPlan flag to PrimaryPlan, starting at false, and drops it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211271711)]
    public class M202211271711_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            // The default supplies a value for the NOT NULL column in plans that already exist.
            Alter.Table("PrimaryPlan")
                .AddColumn("IsMultiSimPlan")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(false);
        }

        public override void Down()
        {
            Delete.Column("IsMultiSimPlan")
                .FromTable("PrimaryPlan");
        }
    }
}
