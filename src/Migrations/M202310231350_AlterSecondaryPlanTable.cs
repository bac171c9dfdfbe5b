/*
 * Adds a required boolean SendInitialBalance column to SecondaryPlan and removes it again on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310231350)]
    public class M202310231350_AlterSecondaryPlanTable : Migration
    {
        public override void Up()
        {
            // A non-null column needs a value in the rows already present, so they are set to
            // true, matching the default for new rows.
            Alter.Table("SecondaryPlan")
                .AddColumn("SendInitialBalance")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(true)
                .SetExistingRowsTo(true);
        }
        public override void Down()
        {
            Delete.Column("SendInitialBalance").FromTable("SecondaryPlan");
        }
    }
}
