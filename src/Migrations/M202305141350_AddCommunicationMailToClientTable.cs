/*
 * Adds an optional CommunicationEmail column of up to 128 characters to Client, so existing rows
 * hold null; rollback deletes the column and its data.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305141350)]
    public class M202305141350_AddCommunicationMailToClientTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("CommunicationEmail").AsString(128).Nullable();
        }

        public override void Down()
        {
            Delete.Column("CommunicationEmail").FromTable("Client");
        }
    }
}
