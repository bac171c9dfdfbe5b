/*
 * Adds a non-null ExtraSimCount column to OtoOrder, and Down removes it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209212115)]
    public class M202209212115_AddSimCountColumnToOtoOrderTable : Migration
    {
        public override void Down()
        {
            Delete.Column("ExtraSimCount").FromTable("OtoOrder");
        }

        public override void Up()
        {
            // Existing orders get 0 from the default, which lets the column be non-null.
            Alter.Table("OtoOrder").AddColumn("ExtraSimCount").AsInt16().WithDefaultValue(0).NotNullable();
        }
    }
}
