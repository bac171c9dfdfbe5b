/*
 * Adds a required HasUnlimitedData boolean to PrimaryPlan and removes it in Down.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302271643)]
    public class M202302271643_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            // The integer 0 is used as the default and as the backfill for existing plans, so
            // every plan starts as false.
            Alter.Table("PrimaryPlan")
                .AddColumn("HasUnlimitedData")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(0)
                .SetExistingRowsTo(0);
        }

        public override void Down()
        {
            Delete.Column("HasUnlimitedData")
                .FromTable("PrimaryPlan");
        }
    }
}
