/*
 * Creates the ClientDeviceDetails table, linked to Client through its ClientId column, and drops
 * it on rollback. Column names come from the ClientDeviceDetails entity properties through nameof,
 * so renaming one of those properties changes what this migration creates on a fresh database.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310281111)]
    public class M202310281111_AddClientDeviceDetailsTable : Migration
    {
        public override void Up()
        {
            Create.Table("ClientDeviceDetails")
                .WithIdColumn().Indexed()
                .WithColumn(nameof(ClientDeviceDetails.DeviceType)).AsByte().NotNullable()
                .WithColumn(nameof(ClientDeviceDetails.Token)).AsString().Nullable().Indexed()
                .WithColumn(nameof(ClientDeviceDetails.ClientId)).AsInt32().NotNullable().Indexed()
                .WithColumn(nameof(ClientDeviceDetails.CurrentVersion)).AsString().Nullable()
                ;
            // Once this key exists, every ClientId must match an existing Client.Id.
            Create.ForeignKey("FK_ClientDeviceDetails_Client")
                .FromTable("ClientDeviceDetails").ForeignColumn("ClientId")
                .ToTable("Client").PrimaryColumn("Id");
        }
        public override void Down()
        {
            // The key is removed before its table, undoing Up in reverse order.
            Delete.ForeignKey("FK_ClientDeviceDetails_Client").OnTable("ClientDeviceDetails");
            Delete.Table("ClientDeviceDetails");
        }
    }
}
