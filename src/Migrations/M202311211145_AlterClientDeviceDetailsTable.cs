/*
 * Adds an IsDeleted boolean column to ClientDeviceDetails and removes it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202311211145)]
    public class M202311211145_AlterClientDeviceDetailsTable : Migration
    {
        public override void Up()
        {
            // SetExistingRowsTo writes false into each row present when the column is added, and
            // new rows that omit it get the default false.
            Alter.Table("ClientDeviceDetails")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }
        public override void Down()
        {
            Delete.Column("IsDeleted").FromTable("ClientDeviceDetails");
        }
    }
}
