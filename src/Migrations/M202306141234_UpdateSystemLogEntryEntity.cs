/*
 * Adds three optional string columns to SystemLogEntry, one per Alter.Table call, for the server
 * name, app version and client IP address, so existing log rows hold null. Rollback deletes the
 * columns in the same order.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306141234)]
    public class M202306141234_UpdateSystemLogEntryEntity : Migration
    {
        public override void Up()
        {
            // AsString() with no length uses FluentMigrator's default string size for the target
            // database.
            Alter.Table("SystemLogEntry")
                .AddColumn("ServerName").AsString().Nullable();
            Alter.Table("SystemLogEntry")
                .AddColumn("AppVersion").AsString().Nullable();
            Alter.Table("SystemLogEntry")
                .AddColumn("ClientIPAddress").AsString().Nullable();
        }
        public override void Down()
        {
            Delete.Column("ServerName").FromTable("SystemLogEntry");
            Delete.Column("AppVersion").FromTable("SystemLogEntry");
            Delete.Column("ClientIPAddress").FromTable("SystemLogEntry");
        }
    }
}
