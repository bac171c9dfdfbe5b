/*
 * Adds a nullable byte DeviceType column to both the ErrorLogEntry and SystemLogEntry tables, and
 * drops it from both on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301021100)]
    public class M202301021100_EditSystemLogTables : Migration
    {
        public override void Up()
        {
            //Add Device Type
            Alter.Table("ErrorLogEntry").AddColumn("DeviceType").AsByte().Nullable();

            Alter.Table("SystemLogEntry").AddColumn("DeviceType").AsByte().Nullable();
        }

        public override void Down()
        {
            // Rolling back discards any DeviceType values stored in either table.
            Delete.Column("DeviceType").FromTable("ErrorLogEntry");

            Delete.Column("DeviceType").FromTable("SystemLogEntry");
        }

    }
}
