/*
 * Adds a non-null SimCount column to PrimaryPlan, and Down removes it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209211205)]
    public class M202209211205_AddSimCountColumnToPrimaryPlan : Migration
    {
        public override void Down()
        {
            Delete.Column("SimCount").FromTable("PrimaryPlan");
        }

        public override void Up()
        {
            // The default of 0 fills the existing PrimaryPlan rows, which lets the new column be
            // non-null on a table that already holds data.
            Alter.Table("PrimaryPlan").AddColumn("SimCount").AsInt16().WithDefaultValue(0).NotNullable();
        }
    }
}
