/*
 * Adds a non-nullable WasUsed flag to EarlyAccessCode that is false for existing and new rows;
 * Down removes the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203251633)]
    public class M202203251633_UpdateEarlyAccessCode : Migration
    {
        public override void Down()
        {
            Delete.Column("WasUsed").FromTable("EarlyAccessCode");
        }
        public override void Up()
        {
            Alter.Table("EarlyAccessCode").AddColumn("WasUsed").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);
        }
    }
}
