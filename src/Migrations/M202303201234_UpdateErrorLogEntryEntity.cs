/*
 * Adds a nullable AppVersion string to ErrorLogEntry and drops it in Down; AsString is given no
 * length, so FluentMigrator's default string size applies.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201234)]
    public class M202303201234_UpdateErrorLogEntryEntity : Migration
    {
        public override void Up()
        {
            Alter.Table("ErrorLogEntry")
                .AddColumn("AppVersion")
                .AsString()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("AppVersion")
                .FromTable("ErrorLogEntry");
        }
    }
}
