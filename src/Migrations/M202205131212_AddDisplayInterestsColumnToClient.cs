/*
 * Merges ClientAddress's two name columns into one. Up drops NameEN and renames NameAR to Name.
 * Down adds back a nullable 200-character NameEN and renames Name to NameAR.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205131212)]
    public class M202205131212_AddDisplayInterestsColumnToClient : Migration
    {
        public override void Up()
        {
            // Values in NameEN are lost here, and Down recreates the column empty, so a rollback
            // does not bring them back.
            Delete.Column("NameEN").FromTable("ClientAddress");

            Rename.Column("NameAR").OnTable("ClientAddress")
                .To("Name");

        }

        public override void Down()
        {
            Alter.Table("ClientAddress")
                .AddColumn("NameEN")
                .AsString(200)
                .Nullable();

            Rename.Column("Name").OnTable("ClientAddress")
                .To("NameAR");

        }
    }
}
