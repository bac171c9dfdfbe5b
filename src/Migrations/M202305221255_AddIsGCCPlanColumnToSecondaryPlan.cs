/*
 * Adds a non-null IsGCCPlan flag to SecondaryPlan, defaulting to false for existing rows and for
 * inserts that omit it; rollback drops the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305221255)]
    public class M202305221255_AddIsGCCPlanColumnToSecondaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("IsGCCPlan").AsBoolean().NotNullable().WithDefaultValue(false);
        }
        public override void Down()
        {
            Delete.Column("IsGCCPlan").FromTable("SecondaryPlan");
        }
    }
}
