/*
 * Creates the AppVersion table with an id, a required text MinimumRequiredVersion and a required
 * one-byte OperatingSystem value; Down drops it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201181609)]
    public class M202201181609_CreateAppVersionTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("AppVersion")
                .WithIdColumn()
                .WithColumn("MinimumRequiredVersion").AsString().NotNullable()
                .WithColumn("OperatingSystem").AsByte().NotNullable()
                ;
        }
        public override void Down()
        {
            Delete.Table("AppVersion");
        }
    }
}
