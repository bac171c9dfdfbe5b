/*
 * Creates AdjustEvent, a table that stores event records with device, client, revenue and
 * parameter data. It adds an index on DeviceIdentifier. Down drops the index first and the table
 * after it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210041701)]
    public class M202210041701_AddEventTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("AdjustEvent").WithIdColumn()
                .WithColumn("ClientId").AsInt32().Nullable()
                .WithColumn("CreatedAt").AsDateTime().Nullable()
                .WithColumn("DeviceIdentifier").AsString(64).Nullable()
                .WithColumn("Revenue").AsFloat().Nullable()
                .WithColumn("IpAddress").AsString(20).Nullable()
                .WithColumn("ResponseStatus").AsInt32().Nullable()
                .WithColumn("DeviceType").AsByte().NotNullable()
                .WithColumn("Type").AsByte().NotNullable()
                .WithColumn("CallbackParams").AsString(250).Nullable()
                .WithColumn("ExtraParams").AsString(250).Nullable()
                .WithColumn("EventToken").AsString(7).NotNullable();


            // The index speeds up queries that filter or join AdjustEvent on DeviceIdentifier.
            Create.Index("IDX_AdjustEvent_DeviceIdentifier")
              .OnTable("AdjustEvent")
              .OnColumn("DeviceIdentifier");
        }

        public override void Down()
        {
            // The index is dropped by name before the table, mirroring the order in Up.
            Delete.Index("IDX_AdjustEvent_DeviceIdentifier").OnTable("AdjustEvent");

            Delete.Table("AdjustEvent");
        }

    }
}
