/*
 * Adds a Boolean IsResidentPlan column to PrimaryPlan, and Down drops it again.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205091338)]
    public class M202205091338_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            // The default and SetExistingRowsTo are both true, so plans already in the table, and
            // plans inserted later without a value, count as resident plans.
            Alter.Table("PrimaryPlan")
                .AddColumn("IsResidentPlan")
                .AsBoolean()
                .WithDefaultValue(true)
                .SetExistingRowsTo(true);
        }

        public override void Down()
        {
            Delete.Column("IsResidentPlan").FromTable("PrimaryPlan");
        }
    }
}
