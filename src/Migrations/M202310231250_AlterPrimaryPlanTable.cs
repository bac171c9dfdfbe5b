/*
 * Adds a required SendInitialBalance flag to PrimaryPlan. The false default and
 * SetExistingRowsTo(false) let this not-null column go onto a filled table with every existing row
 * set to false.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310231250)]
    public class M202310231250_AlterPrimaryPlanTable : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("SendInitialBalance").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("SendInitialBalance").FromTable("PrimaryPlan");
        }
    }
}
