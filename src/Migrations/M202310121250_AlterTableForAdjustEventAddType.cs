/*
 * Adds a nullable byte DeviceIdentifierType column to AdjustEvent, leaving existing rows null.
 * Down deletes the column and any values written to it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310121250)]
    public class M202310121250_AlterTableForAdjustEventAddType : Migration
    {
        public override void Up()
        {
            Alter.Table("AdjustEvent")
                .AddColumn("DeviceIdentifierType").AsByte().Nullable();

        }

        public override void Down()
        {
            Delete.Column("DeviceIdentifierType").FromTable("AdjustEvent");
        }
    }
}
