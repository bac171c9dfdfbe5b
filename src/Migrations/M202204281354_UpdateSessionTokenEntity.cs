/*
 * Adds a nullable GameConfigurationId integer to SessionToken, so existing tokens need no value
 * and no foreign key is created; Down drops the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204281354)]
    public class M202204281354_UpdateSessionTokenEntity : Migration
    {

        public override void Up()
        {
            Alter.Table("SessionToken").AddColumn("GameConfigurationId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Column("GameConfigurationId").FromTable("SessionToken");
        }

    }
}
