/*
 * Creates the GameConfiguration table with an id, audit columns tied to User.Id and a
 * Configuration string of up to 2048 characters, then adds a GameConfigurationId to Benefit.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204261243)]
    public class M202204261243_AddBenefitGames : Migration
    {

        public override void Up()
        {
            Create.Table("GameConfiguration")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("Configuration").AsString(2048).NotNullable();

            // The column is nullable, so existing Benefit rows need no value, and no foreign key
            // is declared for it here.
            Alter.Table("Benefit").AddColumn("GameConfigurationId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Table("GameConfiguration");

            Delete.Column("GameConfigurationId").FromTable("Benefit");
        }

    }
}
